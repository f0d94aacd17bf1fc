/*
 * Converts email event-trigger values between the business enum NhEventTriggerEvent and the
 * service enum EventTriggerTypeEventType, in both directions. Each direction is a switch that
 * pairs members one to one, so a round trip returns the starting value; for example, SensorFault
 * becomes SENSOR_FAULT and then SensorFault again. A value with no case throws
 * CommunicationTranslatorException instead of getting a fallback.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class NhEmailEventTriggerEnumTranslator : EntityMapperTranslator<NhEventTriggerEvent, EventTriggerTypeEventType>
    {
        /// <summary>
        /// Shared message for the exception that both methods throw when a value has no matching
        /// case.
        /// </summary>
        private const string NotDefined = "Not defined event type";

        protected override EventTriggerTypeEventType BusinessToService(IEntityTranslatorService service, NhEventTriggerEvent value)
        {
            switch (value)
            {
                case NhEventTriggerEvent.SystemFault:
                    return EventTriggerTypeEventType.SYSTEM_FAULT;
                case NhEventTriggerEvent.SensorFault:
                    return EventTriggerTypeEventType.SENSOR_FAULT;
                case NhEventTriggerEvent.SystemTemperatureOutOfRange:
                    return EventTriggerTypeEventType.SYSTEM_TEMPERATURE_OUT_OF_RANGE;
                default:
                    // Any value without a case reaches this branch, such as an integer cast to the
                    // enum. A member added to either enum also lands here until both switches get
                    // matching cases.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NhEventTriggerEvent ServiceToBusiness(IEntityTranslatorService service,
            EventTriggerTypeEventType value)
        {
            switch (value)
            {
                case EventTriggerTypeEventType.SYSTEM_FAULT:
                    return NhEventTriggerEvent.SystemFault;
                case EventTriggerTypeEventType.SENSOR_FAULT:
                    return NhEventTriggerEvent.SensorFault;
                case EventTriggerTypeEventType.SYSTEM_TEMPERATURE_OUT_OF_RANGE:
                    return NhEventTriggerEvent.SystemTemperatureOutOfRange;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
