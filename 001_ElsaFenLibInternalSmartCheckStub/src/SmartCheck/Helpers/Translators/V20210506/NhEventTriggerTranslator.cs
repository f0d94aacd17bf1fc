/*
 * Maps an event trigger between NhEventTrigger and EventTriggerType by passing its limit and its
 * array of event types through the shared translator service. Both parts are optional. A null part
 * stays null and is never sent to the service, so the nested translators only get real values.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhEventTriggerTranslator : EntityMapperTranslator<NhEventTrigger, EventTriggerType>
    {
        protected override EventTriggerType BusinessToService(IEntityTranslatorService service,
            NhEventTrigger value)
        {
            try
            {
                return new EventTriggerType
                {
                    Limit = value.Limit == null ? null : service.Translate<LimitType>(value.Limit),
                    EventType = value.EventType == null ? null : service.Translate<EventTriggerTypeEventType[]>(value.EventType),
                };
            }
            catch (System.Exception ex)
            {
                // Wrapping keeps the nested exception as the inner exception, so the first cause
                // stays visible to the caller.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEventTrigger)}", ex);
            }
        }

        protected override NhEventTrigger ServiceToBusiness(IEntityTranslatorService service,
            EventTriggerType value)
        {
            try
            {
                return new NhEventTrigger
                {
                    Limit = value.Limit == null ? null : service.Translate<NhLimit>(value.Limit),
                    EventType = value.EventType == null ? null : service.Translate<NhEventTriggerEvent[]>(value.EventType),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EventTriggerType)}", ex);
            }
        }
    }
}
