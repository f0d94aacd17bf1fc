/*
 * Translates the oil temperature overrun mode, Time or Percent, between
 * NhOilTemperatureOverrunMode and the SmartCheckV20210128 service enum in both directions.
 * Anything else throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class NhOilTemperatureOverrunModeEnumTranslator : EntityMapperTranslator<NhOilTemperatureOverrunMode, SmartCheckV20210128.OilTemperatureOverrunModeType>
    {
        private const string NotDefined = "Not defined oil temperature overrun mode";

        protected override SmartCheckV20210128.OilTemperatureOverrunModeType BusinessToService(IEntityTranslatorService service, NhOilTemperatureOverrunMode value)
        {
            switch (value)
            {
                // Only these two modes are accepted. Time becomes TIME and Percent becomes
                // PERCENT, matched by name rather than by numeric value.
                case NhOilTemperatureOverrunMode.Time: return SmartCheckV20210128.OilTemperatureOverrunModeType.TIME;
                case NhOilTemperatureOverrunMode.Percent: return SmartCheckV20210128.OilTemperatureOverrunModeType.PERCENT;
            }

            // Any other mode value, for example an integer cast into the enum, ends here.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override NhOilTemperatureOverrunMode ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.OilTemperatureOverrunModeType value)
        {
            switch (value)
            {
                case SmartCheckV20210128.OilTemperatureOverrunModeType.TIME: return NhOilTemperatureOverrunMode.Time;
                case SmartCheckV20210128.OilTemperatureOverrunModeType.PERCENT: return NhOilTemperatureOverrunMode.Percent;
            }

            // The reverse direction rejects unknown service modes in the same way and with the
            // same message.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
