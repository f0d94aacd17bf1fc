/*
 * Converts email event triggers both ways between the business enum NhEventTriggerEvent and the
 * V20221117 service enum EventTriggerTypeEventType by overriding the two hooks of
 * EntityMapperTranslator. Each direction is a switch over the same three pairs, so a value
 * translated out and back returns unchanged: SensorFault becomes SENSOR_FAULT and comes back as
 * SensorFault. Any value with no case falls to the default branch and raises
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class NhEmailEventTriggerEnumTranslator : EntityMapperTranslator<NhEventTriggerEvent, EventTriggerTypeEventType>
    {
        /// <summary>
        /// Both directions use this one message, so the exception text does not say which way the
        /// failed translation ran.
        /// </summary>
        private const string NotDefined = "Not defined event type";

        protected override EventTriggerTypeEventType BusinessToService(IEntityTranslatorService service,
            NhEventTriggerEvent value)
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
