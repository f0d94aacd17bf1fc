/*
 * Assigns the Value member of a repetition value list between business and service forms in both
 * directions, with no nested translation. Any failure is wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
	public class NhTemplateRepetitionValuesTranslator : EntityMapperTranslator<NhTemplateRepetitionValues, TemplateRepetitionValuesType>
	{
		protected override TemplateRepetitionValuesType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionValues value)
		{
			try
			{
				// NhTemplateRepetitionTranslator asks the service for this target type when a
				// repetition's Item is a value list.
				return new TemplateRepetitionValuesType()
				{
					Value = value.Value,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateRepetitionValues)}", ex);
			}
		}

		protected override NhTemplateRepetitionValues ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionValuesType value)
		{
			try
			{
				return new NhTemplateRepetitionValues()
				{
					Value = value.Value,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateRepetitionValuesType)}", ex);
			}
		}
	}
}
