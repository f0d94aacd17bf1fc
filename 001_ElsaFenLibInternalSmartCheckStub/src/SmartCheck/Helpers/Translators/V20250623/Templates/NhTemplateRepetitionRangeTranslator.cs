/*
 * Converts a template repetition range between the business entity and the SmartCheck service type
 * by copying its From and To bounds in both directions. No nested translation happens and the
 * translator service is not used. These types form the range choice that
 * NhTemplateRepetitionTranslator asks the service for.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using SmartCheckV20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    /// Translates Template repetition Range <see cref="NhTemplateRepetitionRange">NhTemplateRepetitionRange</see> to/from <see cref="SmartCheckV20250623.TemplateRepetitionRangeType">Template repetition Range</see>
    /// </summary>
    public class NhTemplateRepetitionRangeTranslator : EntityMapperTranslator<NhTemplateRepetitionRange, SmartCheckV20250623.TemplateRepetitionRangeType>
    {
        /// <inheritdoc />
        protected override SmartCheckV20250623.TemplateRepetitionRangeType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionRange value)
        {
            try
            {
                // No check that From is at most To is made here, so the bounds pass through
                // exactly as given.
                return new SmartCheckV20250623.TemplateRepetitionRangeType
                {
                    From = value.From,
                    To = value.To
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateRepetitionRange)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhTemplateRepetitionRange ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20250623.TemplateRepetitionRangeType value)
        {
            try
            {
                return new NhTemplateRepetitionRange
                {
                    From = value.From,
                    To = value.To
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, so a failure in this direction can be told
                // apart from one in the forward direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.TemplateRepetitionRangeType)}", ex);
            }
        }
    }
}
