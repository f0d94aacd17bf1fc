/*
 * Maps the oil total usage time characteristic value between the business entity and the V20250623
 * service type by copying OilType and RuntimeCorrection in each direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationOilTotalUsageTimeTranslator : EntityMapperTranslator<NhCharacValueCalculationOilTotalUsageTime, OilTotalUsageTimeType>
    {
        /// <summary>
        /// Unlike the neighbouring translators, this one has no try/catch. An exception raised here
        /// reaches the caller as it is, not as a CommunicationTranslatorException.
        /// </summary>
        protected override OilTotalUsageTimeType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilTotalUsageTime value)
        {
            return new OilTotalUsageTimeType
            {
                OilType = value.OilType,
                RuntimeCorrection = value.RuntimeCorrection
            };
        }

        /// <summary>
        /// Copies the same two fields back. No translator service call is needed because neither
        /// field is nested.
        /// </summary>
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
