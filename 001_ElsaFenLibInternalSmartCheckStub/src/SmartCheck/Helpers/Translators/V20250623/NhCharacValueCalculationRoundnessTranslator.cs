/*
 * Maps the roundness characteristic value between the business entity and the V20250623 service
 * type. It copies the number of frequency bands and the frequency band tolerance unchanged in both
 * directions. Neither value is nested, so the translator service is not called. Any exception is
 * rethrown as CommunicationTranslatorException naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationRoundnessTranslator : EntityMapperTranslator<NhCharacValueCalculationRoundness, RoundnessType>
    {
        protected override RoundnessType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRoundness value)
        {
            try
            {
                // Both properties are assigned directly, so the entity and the service type must
                // declare compatible types. A change on one side needs a matching change in
                // ServiceToBusiness.
                return new RoundnessType
                {
                    NumberOfFrequencyBands = value.NumberOfFrequencyBands,
                    FrequencyBandTolerance = value.FrequencyBandTolerance
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationRoundness)), e);
            }
        }

        protected override NhCharacValueCalculationRoundness ServiceToBusiness(IEntityTranslatorService service, RoundnessType value)
        {
            try
            {
                // A new entity is created on each call, and nothing is kept between translations.
                return new NhCharacValueCalculationRoundness
                {
                    NumberOfFrequencyBands = value.NumberOfFrequencyBands,
                    FrequencyBandTolerance = value.FrequencyBandTolerance
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(RoundnessType)), e);
            }
        }
    }
}
