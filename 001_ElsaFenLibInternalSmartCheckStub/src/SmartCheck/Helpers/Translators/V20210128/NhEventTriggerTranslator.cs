/*
 * Converts an event trigger between NhEventTrigger and EventTriggerType, in both directions, and
 * hands its limit and its array of event types to the translator service. Both members are
 * optional: a null source member stays null on the other side and is never passed to the service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhEventTriggerTranslator : EntityMapperTranslator<NhEventTrigger, EventTriggerType>
    {
        protected override EventTriggerType BusinessToService(IEntityTranslatorService service, NhEventTrigger value)
        {
            try
            {
                return new EventTriggerType()
                {
                    Limit = value.Limit == null ? null : service.Translate<LimitType>(value.Limit),
                    EventType = value.EventType == null ? null : service.Translate<EventTriggerTypeEventType[]>(value.EventType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEventTrigger)}", ex);
            }
        }

        protected override NhEventTrigger ServiceToBusiness(IEntityTranslatorService service, EventTriggerType value)
        {
            // Errors from either nested translation are wrapped in
            // CommunicationTranslatorException naming EventTriggerType.
            try
            {
                return new NhEventTrigger()
                {
                    Limit = value.Limit == null ? null : service.Translate<NhLimit>(value.Limit),
                    EventType = value.EventType == null ? null : service.Translate<NhEventTriggerEvent[]>(value.EventType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EventTriggerType)}", ex);
            }
        }
    }
}
