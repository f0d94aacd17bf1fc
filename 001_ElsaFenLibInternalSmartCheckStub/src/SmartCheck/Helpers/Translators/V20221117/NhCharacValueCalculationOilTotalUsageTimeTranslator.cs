/*
 * Copies OilType and RuntimeCorrection between the oil total usage time business entity and its
 * V20221117 contract type, in both directions, with no call to the translator service.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    using V20221117 = SmartCheckStub.SmartCheckV20221117;

    public class NhCharacValueCalculationOilTotalUsageTimeTranslator :
        EntityMapperTranslator<NhCharacValueCalculationOilTotalUsageTime,
            V20221117.OilTotalUsageTimeType>
    {
        protected override V20221117.OilTotalUsageTimeType BusinessToService(
            IEntityTranslatorService service,
            NhCharacValueCalculationOilTotalUsageTime value)
        {
            // There is no try block here, so any exception reaches the caller exactly as thrown,
            // not as a CommunicationTranslatorException; for example, a null value gives a
            // NullReferenceException.
            return new V20221117.OilTotalUsageTimeType
                   {
                       OilType = value.OilType,
                       RuntimeCorrection = value.RuntimeCorrection
                   };
        }

        protected override NhCharacValueCalculationOilTotalUsageTime ServiceToBusiness(
            IEntityTranslatorService service, V20221117.OilTotalUsageTimeType value)
        {
            // Only these two members are set, so any other state of the new entity keeps whatever
            // its constructor gives it.
            return new NhCharacValueCalculationOilTotalUsageTime
                   {
                       OilType = value.OilType,
                       RuntimeCorrection = value.RuntimeCorrection
                   };
        }
    }
}
