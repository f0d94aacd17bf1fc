/*
 * Copies a repetition range between business and service forms, assigning From and To directly in
 * each direction. No ordering between From and To is checked, so a range with From above To passes
 * through unchanged. Failures are wrapped in a CommunicationTranslatorException naming the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
	public class NhTemplateRepetitionRangeTranslator : EntityMapperTranslator<NhTemplateRepetitionRange, TemplateRepetitionRangeType>
	{
		protected override TemplateRepetitionRangeType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionRange value)
		{
			try
			{
				// NhTemplateRepetitionTranslator asks the service for this same target type when a
				// repetition's Item is a range.
				return new TemplateRepetitionRangeType()
				{
					From = value.From,
					To = value.To,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateRepetitionRange)}", ex);
			}
		}

		protected override NhTemplateRepetitionRange ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionRangeType value)
		{
			try
			{
				return new NhTemplateRepetitionRange()
				{
					From = value.From,
					To = value.To,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateRepetitionRangeType)}", ex);
			}
		}
	}
}
