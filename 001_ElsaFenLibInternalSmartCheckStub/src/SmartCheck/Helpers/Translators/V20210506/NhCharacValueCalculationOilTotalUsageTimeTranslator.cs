/*
 * Converts oil total usage time settings between the business entity and the SmartCheck V20210506
 * service type, in both directions, by copying OilType and RuntimeCorrection one to one. Unlike
 * the other translators here, neither method catches exceptions, so any failure reaches the caller
 * as thrown rather than as a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhCharacValueCalculationOilTotalUsageTimeTranslator : EntityMapperTranslator<NhCharacValueCalculationOilTotalUsageTime, OilTotalUsageTimeType>
    {
        /// <summary>
        /// The service argument goes unused because both fields are copied directly, with no nested
        /// object to translate.
        /// </summary>
        protected override OilTotalUsageTimeType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilTotalUsageTime value)
        {
            return new OilTotalUsageTimeType
            {
                OilType = value.OilType,
                RuntimeCorrection = value.RuntimeCorrection
            };
        }

        protected override NhCharacValueCalculationOilTotalUsageTime ServiceToBusiness(IEntityTranslatorService service, OilTotalUsageTimeType value)
        {
            return new NhCharacValueCalculationOilTotalUsageTime
            {
                OilType = value.OilType,
                RuntimeCorrection = value.RuntimeCorrection
            };
        }
    }
}
