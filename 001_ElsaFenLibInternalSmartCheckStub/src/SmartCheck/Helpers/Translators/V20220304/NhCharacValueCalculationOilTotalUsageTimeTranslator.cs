/*
 * Copies OilType and RuntimeCorrection of an oil total usage time calculation between business
 * entity and service type, in both directions. With no try/catch, errors such as a null input
 * propagate unchanged instead of as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationOilTotalUsageTimeTranslator : EntityMapperTranslator<NhCharacValueCalculationOilTotalUsageTime, OilTotalUsageTimeType>
    {
        protected override OilTotalUsageTimeType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilTotalUsageTime value)
        {
            var retVal = new OilTotalUsageTimeType
            {
                OilType = value.OilType,
                RuntimeCorrection = value.RuntimeCorrection
            };
            return retVal;
        }
        protected override NhCharacValueCalculationOilTotalUsageTime ServiceToBusiness(IEntityTranslatorService service, OilTotalUsageTimeType value)
        {
            var retVal = new NhCharacValueCalculationOilTotalUsageTime
            {
                OilType = value.OilType,
                RuntimeCorrection = value.RuntimeCorrection
            };
            return retVal;
        }
    }
}
