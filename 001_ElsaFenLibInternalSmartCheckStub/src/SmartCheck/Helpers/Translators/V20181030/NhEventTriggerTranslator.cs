/*
 * Translates an event trigger, made of an optional limit and an optional array of event types,
 * between the business entity and the V20181030 service type. The translator service converts each
 * part only when it is not null, and it receives the event-type array as a whole array type rather
 * than item by item. Errors are wrapped in CommunicationTranslatorException, which names the
 * source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhEventTriggerTranslator : EntityMapperTranslator<NhEventTrigger, EventTriggerType>
    {

        protected override EventTriggerType BusinessToService(IEntityTranslatorService service, NhEventTrigger value)
        {
            try
            {
                // A trigger with neither part yields a service object with both properties null,
                // and no empty array is created.
                return new EventTriggerType()
                {
                    Limit = value.Limit == null ? null : service.Translate<LimitType>(value.Limit),
                    EventType = value.EventType == null ? null : service.Translate<EventTriggerTypeEventType[]>(value.EventType)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEventTrigger)}", exc);
            }
        }

        protected override NhEventTrigger ServiceToBusiness(IEntityTranslatorService service, EventTriggerType value)
        {
            try
            {
                // Mirrors BusinessToService, so null parts stay null on a round trip in either
                // direction.
                return new NhEventTrigger()
                {
                    Limit = value.Limit == null ? null : service.Translate<NhLimit>(value.Limit),
                    EventType = value.EventType == null ? null : service.Translate<NhEventTriggerEvent[]>(value.EventType)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EventTriggerType)}", exc);
            }
        }
    }
}
