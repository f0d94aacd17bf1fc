using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Translator for NhCharacValueCalculationHourMeter
    /// </summary>
    public class NhCharacValueCalculationHourMeterTranslator :
        EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationHourMeter, HourMeterType>
    {
        /// <summary>
        /// Translates the business entity into the webservice object
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Webservice object</returns>
        protected override HourMeterType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationHourMeter value)
        {
            // Unlike the other translators, this method has no try/catch. An exception here, such
            // as one caused by a null value, propagates unwrapped rather than as
            // CommunicationTranslatorException.
            return new HourMeterType
            {
                Alarm = value.Alarm,
                PreAlarm = value.PreAlarm,
                NoAlarm = value.NoAlarm
            };
        }

        /// <summary>
        /// Translates the webservice object into the business entity
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Business entity</returns>
        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationHourMeter ServiceToBusiness(IEntityTranslatorService service, HourMeterType value)
        {
            // The three alarm-state values are copied back one to one, and failures propagate
            // unwrapped here as well.
            return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationHourMeter()
            {
                Alarm = value.Alarm,
                PreAlarm = value.PreAlarm,
                NoAlarm = value.NoAlarm
            };
        }
    }
}
