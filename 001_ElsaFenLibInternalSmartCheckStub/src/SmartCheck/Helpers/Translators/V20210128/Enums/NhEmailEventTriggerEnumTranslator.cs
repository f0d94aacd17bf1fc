/*
 * Maps the three email event triggers (system fault, sensor fault and system temperature out of
 * range) between NhEventTriggerEvent and the SmartCheckV20210128 event type, using one switch per
 * direction. Any other value throws CommunicationTranslatorException. Both switches hold the same
 * three pairs, so a round trip returns the input.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class NhEmailEventTriggerEnumTranslator : EntityMapperTranslator<NhEventTriggerEvent, SmartCheckV20210128.EventTriggerTypeEventType>
    {
        /// <summary>
        /// Text of the exception thrown by either direction when a value has no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined event type";

        /// <summary>
        /// Example: NhEventTriggerEvent.SensorFault returns SENSOR_FAULT, and ServiceToBusiness
        /// turns SENSOR_FAULT back into SensorFault.
        /// </summary>
        protected override SmartCheckV20210128.EventTriggerTypeEventType BusinessToService(IEntityTranslatorService service, NhEventTriggerEvent value)
        {
            switch (value)
            {
            case NhEventTriggerEvent.SystemFault: return SmartCheckV20210128.EventTriggerTypeEventType.SYSTEM_FAULT;
            case NhEventTriggerEvent.SensorFault: return SmartCheckV20210128.EventTriggerTypeEventType.SENSOR_FAULT;
            case NhEventTriggerEvent.SystemTemperatureOutOfRange: return SmartCheckV20210128.EventTriggerTypeEventType.SYSTEM_TEMPERATURE_OUT_OF_RANGE;
            }

            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override NhEventTriggerEvent ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.EventTriggerTypeEventType value)
        {
            switch (value)
            {
            case SmartCheckV20210128.EventTriggerTypeEventType.SYSTEM_FAULT: return NhEventTriggerEvent.SystemFault;
            case SmartCheckV20210128.EventTriggerTypeEventType.SENSOR_FAULT: return NhEventTriggerEvent.SensorFault;
            case SmartCheckV20210128.EventTriggerTypeEventType.SYSTEM_TEMPERATURE_OUT_OF_RANGE: return NhEventTriggerEvent.SystemTemperatureOutOfRange;
            }

            // A service event type matching none of the three cases is rejected here instead of
            // being mapped to a fallback trigger.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
