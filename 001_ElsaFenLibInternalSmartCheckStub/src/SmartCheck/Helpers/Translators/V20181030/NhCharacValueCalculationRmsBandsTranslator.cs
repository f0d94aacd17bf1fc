/*
 * Converts one RMS frequency band between its business entity and the service contract type by
 * copying BottomFrequency and TopFrequency unchanged in both directions. The spectral RMS
 * translator asks the translator service for arrays of these two types.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationRmsBandsTranslator : EntityMapperTranslator<NhCharacValueCalculationRmsBands,
        RmsBandsType>
    {
        protected override RmsBandsType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationRmsBands value)
        {
            try
            {
                // The two bounds are copied without being compared, so a band whose bottom exceeds
                // its top passes through as given.
                return new RmsBandsType()
                {
                    BottomFrequency = value.BottomFrequency,
                    TopFrequency = value.TopFrequency
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacValueCalculationRmsBands)}", ex);
            }
        }

        protected override NhCharacValueCalculationRmsBands ServiceToBusiness(IEntityTranslatorService service,
            RmsBandsType value)
        {
            try
            {
                // Failures in this direction are reported under RmsBandsType, the source type,
                // with the original exception kept as inner.
                return new NhCharacValueCalculationRmsBands()
                {
                    BottomFrequency = value.BottomFrequency,
                    TopFrequency = value.TopFrequency
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(RmsBandsType)}", ex);
            }
        }
    }
}
