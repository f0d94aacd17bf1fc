/*
 * Converts a template output between business and V100 service form. Formula, IsValidFormula and
 * ToPath are copied as they are. Only the optional Repetition goes through the service, which in
 * turn handles its range or values item. Failures are wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using NhTemplateOutput = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
	public class NhTemplateOutputTranslator
		: EntityMapperTranslator<NhTemplateOutput, TemplateOutputType>
	{
		#region Overrides of EntityMapperTranslator

		protected override TemplateOutputType BusinessToService(
			IEntityTranslatorService service, NhTemplateOutput value)
		{
			try
			{
				// A null Repetition stays null. The three plain members are assigned directly and
				// do not go through the service.
				return new TemplateOutputType
				{
					Formula = value.Formula,
					IsValidFormula = value.IsValidFormula,
					Repetition = value.Repetition == null ? null : service.Translate<TemplateRepetitionType>(value.Repetition),
					ToPath = value.ToPath
				};
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateOutput)}",
					exc);
			}
		}

		protected override NhTemplateOutput ServiceToBusiness(
			IEntityTranslatorService service, TemplateOutputType value)
		{
			try
			{
				// Mirrors BusinessToService, so Formula, IsValidFormula and ToPath are assigned
				// across unchanged in both directions.
				return new NhTemplateOutput
				{
					Formula = value.Formula,
					IsValidFormula = value.IsValidFormula,
					Repetition = value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition),
					ToPath = value.ToPath
				};
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateOutputType)}",
					exc);
			}
		}

		#endregion
	}
}
