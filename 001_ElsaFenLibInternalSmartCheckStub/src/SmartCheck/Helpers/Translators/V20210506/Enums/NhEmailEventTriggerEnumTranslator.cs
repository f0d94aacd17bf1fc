/*
 * Converts NHBE.NhEventTriggerEvent to and from the service-side EventTriggerTypeEventType. Three
 * events are paired with their upper snake case counterparts: SystemFault, SensorFault and
 * SystemTemperatureOutOfRange. Both directions throw CommunicationTranslatorException for any
 * other value, so a listed event comes back unchanged after a round trip.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using NHBE = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using SC = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class NhEmailEventTriggerEnumTranslator : EntityMapperTranslator<NHBE.NhEventTriggerEvent, SC.EventTriggerTypeEventType>
    {
        /// <summary>
        /// Message used by both default branches.
        /// </summary>
        private const string NotDefined = "Not defined event type";

        protected override SC.EventTriggerTypeEventType BusinessToService(IEntityTranslatorService service, NHBE.NhEventTriggerEvent value)
        {
            switch (value)
            {
                case NHBE.NhEventTriggerEvent.SystemFault:
                    return SC.EventTriggerTypeEventType.SYSTEM_FAULT;
                case NHBE.NhEventTriggerEvent.SensorFault:
                    return SC.EventTriggerTypeEventType.SENSOR_FAULT;
                case NHBE.NhEventTriggerEvent.SystemTemperatureOutOfRange:
                    return SC.EventTriggerTypeEventType.SYSTEM_TEMPERATURE_OUT_OF_RANGE;
                // Any other value, such as an integer cast to the enum, stops the translation
                // here.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NHBE.NhEventTriggerEvent ServiceToBusiness(IEntityTranslatorService service, SC.EventTriggerTypeEventType value)
        {
            switch (value)
            {
                case SC.EventTriggerTypeEventType.SYSTEM_FAULT:
                    return NHBE.NhEventTriggerEvent.SystemFault;
                case SC.EventTriggerTypeEventType.SENSOR_FAULT:
                    return NHBE.NhEventTriggerEvent.SensorFault;
                case SC.EventTriggerTypeEventType.SYSTEM_TEMPERATURE_OUT_OF_RANGE:
                    return NHBE.NhEventTriggerEvent.SystemTemperatureOutOfRange;
                // Service event types with no business counterpart are rejected the same way.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
