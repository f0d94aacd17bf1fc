using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// Translator for mapping NhEmailEventTriggerEvent to SmartCheck V20220304 EventTriggerTypeEventType.
    /// </summary>
    public class NhEmailEventTriggerEnumTranslator :
        EntityMapperTranslator <NhEventTriggerEvent, EventTriggerTypeEventType>
    {
        #region Constant Declaration Region

        /// <summary>
        /// The constant for the error message for not defined event type.
        /// </summary>
        private const string NotDefined = "Not defined event type";

        #endregion Constant Declaration Region

        #region Methods region

        /// <summary>
        /// Converts an NhEventTriggerEvent to the corresponding EventTriggerTypeEventType.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Business entity value to convert.</param>
        protected override EventTriggerTypeEventType BusinessToService(
            IEntityTranslatorService service, NhEventTriggerEvent value) => value switch
        {
            NhEventTriggerEvent.SystemFault => EventTriggerTypeEventType.SYSTEM_FAULT,
            NhEventTriggerEvent.SensorFault => EventTriggerTypeEventType.SENSOR_FAULT,
            NhEventTriggerEvent.SystemTemperatureOutOfRange => EventTriggerTypeEventType.SYSTEM_TEMPERATURE_OUT_OF_RANGE,
            _ => throw new CommunicationTranslatorException(NotDefined)
        };

        /// <summary>
        /// Converts an EventTriggerTypeEventType to the corresponding NhEventTriggerEvent.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Service entity value to convert.</param>
        protected override NhEventTriggerEvent ServiceToBusiness(
            IEntityTranslatorService service, EventTriggerTypeEventType value) => value switch
        {
            EventTriggerTypeEventType.SYSTEM_FAULT => NhEventTriggerEvent.SystemFault,
            EventTriggerTypeEventType.SENSOR_FAULT => NhEventTriggerEvent.SensorFault,
            EventTriggerTypeEventType.SYSTEM_TEMPERATURE_OUT_OF_RANGE => NhEventTriggerEvent.SystemTemperatureOutOfRange,
            _ => throw new CommunicationTranslatorException(NotDefined)
        };

        #endregion
    }
}
