/*
 * Maps the oil temperature overrun mode between NhOilTemperatureOverrunMode and the service
 * OilTemperatureOverrunModeType, pairing Time with TIME and Percent with PERCENT in both
 * directions. Matching goes by case label, not by the enums' underlying numbers, so those numbers
 * may differ between the two types without changing the result.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class NhOilTemperatureOverrunModeEnumTranslator : EntityMapperTranslator<NhOilTemperatureOverrunMode, OilTemperatureOverrunModeType>
    {
        private const string NotDefined = "Not defined oil temperature overrun mode";

        protected override OilTemperatureOverrunModeType BusinessToService(IEntityTranslatorService service, NhOilTemperatureOverrunMode value)
        {
            switch (value)
            {
                case NhOilTemperatureOverrunMode.Time:
                    return OilTemperatureOverrunModeType.TIME;
                case NhOilTemperatureOverrunMode.Percent:
                    return OilTemperatureOverrunModeType.PERCENT;
                // Any other value, such as an unnamed integer cast to the enum, throws
                // CommunicationTranslatorException with the oil temperature message.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService: TIME yields Time, so a Time value that is sent out and read
        /// back stays Time.
        /// </summary>
        protected override NhOilTemperatureOverrunMode ServiceToBusiness(IEntityTranslatorService service,
            OilTemperatureOverrunModeType value)
        {
            switch (value)
            {
                case OilTemperatureOverrunModeType.TIME:
                    return NhOilTemperatureOverrunMode.Time;
                case OilTemperatureOverrunModeType.PERCENT:
                    return NhOilTemperatureOverrunMode.Percent;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
