/*
 * Translates the oil temperature overrun mode between NhOilTemperatureOverrunMode and the
 * service's OilTemperatureOverrunModeType. Each side has only two modes, time and percent, and
 * each switch maps one to its counterpart in the other enum, so Time goes out as TIME and TIME
 * comes back as Time.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class NhOilTemperatureOverrunModeEnumTranslator : EntityMapperTranslator<NhOilTemperatureOverrunMode, OilTemperatureOverrunModeType>
    {
        private const string NotDefined = "Not defined oil temperature overrun mode";

        protected override OilTemperatureOverrunModeType BusinessToService(IEntityTranslatorService service,
            NhOilTemperatureOverrunMode value)
        {
            switch (value)
            {
                case NhOilTemperatureOverrunMode.Time:
                    return OilTemperatureOverrunModeType.TIME;

                case NhOilTemperatureOverrunMode.Percent:
                    return OilTemperatureOverrunModeType.PERCENT;

                // Any other value, including an undefined number cast to the enum, is rejected
                // with CommunicationTranslatorException instead of being passed through as a raw
                // integer.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NhOilTemperatureOverrunMode ServiceToBusiness(IEntityTranslatorService service,
            OilTemperatureOverrunModeType value)
        {
            switch (value)
            {
                case OilTemperatureOverrunModeType.TIME:
                    return NhOilTemperatureOverrunMode.Time;

                case OilTemperatureOverrunModeType.PERCENT:
                    return NhOilTemperatureOverrunMode.Percent;

                // The same rule holds inbound: a service value other than TIME or PERCENT is not
                // given a fallback mode.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
