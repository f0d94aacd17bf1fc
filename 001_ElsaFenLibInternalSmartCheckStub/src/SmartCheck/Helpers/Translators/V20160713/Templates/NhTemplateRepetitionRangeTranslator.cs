/*
 * Converts a repetition range between the business entity and the V20160713 service type by
 * copying From and To unchanged in both directions. Any failure, including a null input, reaches
 * the caller as a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    /// <inheritdoc />
    public class NhTemplateRepetitionRangeTranslator : EntityMapperTranslator<NhTemplateRepetitionRange, TemplateRepetitionRangeType>
    {
        
        /// <inheritdoc />
        protected override TemplateRepetitionRangeType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionRange value)
        {
            // A null value makes the property read throw NullReferenceException. The catch below
            // wraps it, so callers see only the translator exception, with the original as its
            // inner exception.
            try
            {
                return new TemplateRepetitionRangeType
                {
                    From = value.From, To = value.To

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateRepetitionRange)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTemplateRepetitionRange ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionRangeType value)
        {
            // Mirrors the outbound mapping, so a range survives a round trip field for field.
            try
            {
                return new NhTemplateRepetitionRange
                {
                    From = value.From, To = value.To

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateRepetitionRangeType)}", e);
            }

        }
    }
}
