/*
 * Copies the three hour-meter values Alarm, PreAlarm and NoAlarm one-to-one between the business
 * entity and the service HourMeterType, in both directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationHourMeterTranslator : EntityMapperTranslator<NhCharacValueCalculationHourMeter, HourMeterType>
    {
        protected override HourMeterType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationHourMeter value)
        {
            // Neither override here has a try/catch, so an exception from these property reads,
            // such as one caused by a null argument, leaves this class unwrapped.
            return new HourMeterType
            {
                Alarm = value.Alarm,
                PreAlarm = value.PreAlarm,
                NoAlarm = value.NoAlarm
            };
        }

        protected override NhCharacValueCalculationHourMeter ServiceToBusiness(IEntityTranslatorService service, HourMeterType value)
        {
            return new NhCharacValueCalculationHourMeter
            {
                Alarm = value.Alarm,
                PreAlarm = value.PreAlarm,
                NoAlarm = value.NoAlarm
            };
        }
    }
}
