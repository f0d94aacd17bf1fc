/*
 * Translates an RMS band, a pair of bottom and top frequencies, between the business entity and
 * the V20250623 service type by copying both values in each direction. The same pair types appear
 * as arrays in the SpectralRms translator in this folder.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationRmsBandsTranslator : EntityMapperTranslator<NhCharacValueCalculationRmsBands, RmsBandsType>
    {
        protected override RmsBandsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRmsBands value)
        {
            try
            {
                // Values are copied without conversion, so the units and range rules for the
                // frequencies are whatever the two sides already share.
                return new RmsBandsType
                {
                    BottomFrequency = value.BottomFrequency,
                    TopFrequency = value.TopFrequency
                };
            }
            catch (Exception e)
            {
                // Wrapping gives this translator the same error type as the others. The message
                // names the source type of the direction that failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationRmsBands)), e);
            }
        }

        protected override NhCharacValueCalculationRmsBands ServiceToBusiness(IEntityTranslatorService service, RmsBandsType value)
        {
            try
            {
                return new NhCharacValueCalculationRmsBands
                {
                    BottomFrequency = value.BottomFrequency,
                    TopFrequency = value.TopFrequency
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(RmsBandsType)), e);
            }
        }
    }
}
