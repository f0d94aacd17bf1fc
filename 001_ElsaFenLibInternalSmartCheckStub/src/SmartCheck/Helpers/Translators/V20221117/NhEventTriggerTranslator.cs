/*
 * Converts an event trigger between the business entity and the service's EventTriggerType. Both
 * members are optional. The limit goes through the service as a single entity, and the event types
 * go through as a whole array, so element conversion is left to the translator for the array
 * types.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhEventTriggerTranslator : EntityMapperTranslator<NhEventTrigger, EventTriggerType>
    {
        protected override EventTriggerType BusinessToService(IEntityTranslatorService service, NhEventTrigger value)
        {
            try
            {
                return new EventTriggerType
                {
                    Limit = value.Limit == null
                        ? null
                        : service.Translate<LimitType>(value.Limit),
                    EventType = value.EventType == null
                        ? null
                        : service.Translate<EventTriggerTypeEventType[]>(value.EventType),
                };
            }
            catch (Exception e)
            {
                // Errors from either nested translation are rethrown naming the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEventTrigger)}", e);
            }
        }

        protected override NhEventTrigger ServiceToBusiness(IEntityTranslatorService service, EventTriggerType value)
        {
            try
            {
                return new NhEventTrigger
                {
                    Limit = value.Limit == null
                        ? null
                        : service.Translate<NhLimit>(value.Limit),
                    EventType = value.EventType == null
                        ? null
                        : service.Translate<NhEventTriggerEvent[]>(value.EventType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EventTriggerType)}", e);
            }
        }
    }
}
