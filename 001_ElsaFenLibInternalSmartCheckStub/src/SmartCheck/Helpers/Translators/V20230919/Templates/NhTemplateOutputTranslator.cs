/*
 * Converts a template output between business and service forms. Formula, IsValidFormula and
 * ToPath are copied directly. The optional Repetition is translated through the service only when
 * present and stays null otherwise. Failures in either direction are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
	public class NhTemplateOutputTranslator : EntityMapperTranslator<NhTemplateOutput, TemplateOutputType>
	{
		protected override TemplateOutputType BusinessToService(IEntityTranslatorService service, NhTemplateOutput value)
		{
			try
			{
				return new TemplateOutputType()
				{
					Formula = value.Formula,
					IsValidFormula = value.IsValidFormula,

					Repetition = value.Repetition == null ? null : service.Translate<TemplateRepetitionType>(value.Repetition),
					ToPath = value.ToPath,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateOutput)}", ex);
			}
		}

		protected override NhTemplateOutput ServiceToBusiness(IEntityTranslatorService service, TemplateOutputType value)
		{
			try
			{
				return new NhTemplateOutput()
				{
					Formula = value.Formula,
					IsValidFormula = value.IsValidFormula,

					Repetition = value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition),
					ToPath = value.ToPath,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateOutputType)}", ex);
			}
		}
	}
}
