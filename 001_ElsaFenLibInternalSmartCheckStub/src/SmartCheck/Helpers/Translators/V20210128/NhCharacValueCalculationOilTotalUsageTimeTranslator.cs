/*
 * Copies oil type and runtime correction between the oil total usage time business entity and its
 * service type, without using the translator service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacValueCalculationOilTotalUsageTimeTranslator : EntityMapperTranslator<
        NhCharacValueCalculationOilTotalUsageTime, OilTotalUsageTimeType>
    {
        protected override OilTotalUsageTimeType BusinessToService(IEntityTranslatorService service,
                                                                   NhCharacValueCalculationOilTotalUsageTime value)
        {
            // Unlike the neighbouring translators there is no try block, so a null value raises
            // NullReferenceException straight to the caller instead of a
            // CommunicationTranslatorException.
            return new OilTotalUsageTimeType
            {
                OilType = value.OilType,
                RuntimeCorrection = value.RuntimeCorrection
            };
        }

        protected override NhCharacValueCalculationOilTotalUsageTime ServiceToBusiness(IEntityTranslatorService service,
                                                                                       OilTotalUsageTimeType value)
        {
            // The same plain two-field copy runs in reverse; nothing is converted, so a round trip
            // returns the same field values.
            return new NhCharacValueCalculationOilTotalUsageTime
            {
                OilType = value.OilType,
                RuntimeCorrection = value.RuntimeCorrection
            };
        }
    }
}
