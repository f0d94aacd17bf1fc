/*
 * Converts a repetition range, a From and a To value, between business and V100 service form by
 * direct assignment, without using the service. The repetition translator asks the service for
 * this conversion when its item is a range. Errors are wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using NhTemplateRepetitionRange = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionRange;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
	public class NhTemplateRepetitionRangeTranslator
		: EntityMapperTranslator<NhTemplateRepetitionRange, TemplateRepetitionRangeType>
	{
		#region Overrides of EntityMapperTranslator

		protected override TemplateRepetitionRangeType BusinessToService(
			IEntityTranslatorService service, NhTemplateRepetitionRange value)
		{
			try
			{
				// From and To are copied without checking their order, so a range with From
				// greater than To passes through as it is.
				return new TemplateRepetitionRangeType
				{
					From = value.From,
					To = value.To
				};
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateRepetitionRange)}",
					exc);
			}
		}

		protected override NhTemplateRepetitionRange ServiceToBusiness(
			IEntityTranslatorService service, TemplateRepetitionRangeType value)
		{
			try
			{
				// The same two assignments in the reverse direction.
				return new NhTemplateRepetitionRange
				{
					From = value.From,
					To = value.To
				};
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateRepetitionRangeType)}",
					exc);
			}
		}

		#endregion
	}
}
