/*
 * Copies the oil type and runtime correction between the business entity and the SmartCheck
 * service contract, unchanged in both directions. Neither method has a try/catch, unlike the
 * translators beside it. An exception raised here, for instance on a null input, therefore reaches
 * the caller as thrown rather than as a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationOilTotalUsageTimeTranslator : EntityMapperTranslator<
        NhCharacValueCalculationOilTotalUsageTime, OilTotalUsageTimeType>
    {
        protected override OilTotalUsageTimeType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationOilTotalUsageTime value)
        {
            return new OilTotalUsageTimeType
            {
                OilType = value.OilType,
                RuntimeCorrection = value.RuntimeCorrection
            };
        }

        protected override NhCharacValueCalculationOilTotalUsageTime ServiceToBusiness(
            IEntityTranslatorService service, OilTotalUsageTimeType value)
        {
            // Both fields are copied as they stand, so a round trip returns equal values.
            return new NhCharacValueCalculationOilTotalUsageTime
            {
                OilType = value.OilType,
                RuntimeCorrection = value.RuntimeCorrection
            };
        }
    }
}
