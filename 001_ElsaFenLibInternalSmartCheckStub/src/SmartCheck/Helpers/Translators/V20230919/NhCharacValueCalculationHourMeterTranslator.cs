/*
 * Copies the hour meter's three alarm-state values field by field between business and service
 * form, in both directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationHourMeterTranslator : EntityMapperTranslator<NhCharacValueCalculationHourMeter, HourMeterType>
    {
        protected override HourMeterType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationHourMeter value)
        {
            // Unlike the other translators here, this one has no try/catch. An exception, such as
            // the NullReferenceException from a null value, reaches the caller unwrapped instead
            // of as a CommunicationTranslatorException.
            return new HourMeterType()
            {
                Alarm = value.Alarm,
                PreAlarm = value.PreAlarm,
                NoAlarm = value.NoAlarm
            };
        }

        protected override NhCharacValueCalculationHourMeter ServiceToBusiness(IEntityTranslatorService service, HourMeterType value)
        {
            // This is the exact inverse of BusinessToService, copying the same three fields back.
            return new NhCharacValueCalculationHourMeter()
            {
                Alarm = value.Alarm,
                PreAlarm = value.PreAlarm,
                NoAlarm = value.NoAlarm
            };
        }
    }
}
