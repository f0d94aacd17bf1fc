/*
 * Copies the three alarm-state members of an hour meter, Alarm, PreAlarm and NoAlarm, between
 * business and service objects in both directions, with no conversion.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public  class NhCharacValueCalculationHourMeterTranslator : EntityMapperTranslator<NhCharacValueCalculationHourMeter, HourMeterType>
    {
        protected override HourMeterType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationHourMeter value)
        {
            // Unlike the sibling translators, neither method has a try/catch. An exception here,
            // for instance from a null value, reaches the caller as it is instead of being wrapped
            // in a CommunicationTranslatorException.
            return new HourMeterType
                {
                    Alarm = value.Alarm,
                    PreAlarm = value.PreAlarm,
                    NoAlarm = value.NoAlarm,
                };
        }

        protected override NhCharacValueCalculationHourMeter ServiceToBusiness(IEntityTranslatorService service, HourMeterType value)
        {
            return new NhCharacValueCalculationHourMeter
                {
                    Alarm = value.Alarm,
                    PreAlarm = value.PreAlarm,
                    NoAlarm = value.NoAlarm,
                };
        }
    }
}
