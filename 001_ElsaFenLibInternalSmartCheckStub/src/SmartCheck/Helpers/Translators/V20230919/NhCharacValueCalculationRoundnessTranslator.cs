/*
 * Carries roundness calculation settings, the number of frequency bands and the band tolerance,
 * between business and service form. Both values are copied without range checks. Errors become a
 * CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationRoundnessTranslator : EntityMapperTranslator<NhCharacValueCalculationRoundness, RoundnessType>
    {
        protected override RoundnessType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRoundness value)
        {
            try
            {
                // No check is made that the band count or the tolerance is positive. Whatever the
                // business entity holds is sent as it is.
                return new RoundnessType()
                {
                    NumberOfFrequencyBands = value.NumberOfFrequencyBands,
                    FrequencyBandTolerance = value.FrequencyBandTolerance
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationRoundness)}", ex);
            }
        }

        protected override NhCharacValueCalculationRoundness ServiceToBusiness(IEntityTranslatorService service, RoundnessType value)
        {
            try
            {
                // This is the same two-field copy in reverse, and values from the service side are
                // likewise taken without validation.
                return new NhCharacValueCalculationRoundness()
                {
                    NumberOfFrequencyBands = value.NumberOfFrequencyBands,
                    FrequencyBandTolerance = value.FrequencyBandTolerance
                };
            }
            catch (Exception ex)
            {
                // The wrapping keeps the original exception as the inner exception. For a null
                // value, that is the NullReferenceException from the property read.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(RoundnessType)}", ex);
            }
        }
    }
}
