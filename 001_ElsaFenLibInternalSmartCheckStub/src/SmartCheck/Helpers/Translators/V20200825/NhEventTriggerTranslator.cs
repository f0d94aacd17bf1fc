/*
 * Converts an event trigger between the business entity and the generated service type in both
 * directions. Neither property is copied directly. The limit and the array of event types are each
 * handed to the translator service with the target type named, and a null on either side stays
 * null without calling the service. Failures are wrapped in CommunicationTranslatorException
 * naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Service and default business entity translator
    /// </summary>
    public class NhEventTriggerTranslator : EntityMapperTranslator<NhEventTrigger, EventTriggerType>
    {
        /// <inheritdoc />
        protected override EventTriggerType BusinessToService(IEntityTranslatorService      service,
                                                              NhEventTrigger value)
        {
            try
            {
                // The null checks keep the service from being asked to translate a missing limit
                // or event list. The whole array is translated in one call, so converting each
                // element is left to the service.
                return new EventTriggerType
                       {
                           Limit = value.Limit == null
                                       ? null
                                       : service.Translate<LimitType>(value.Limit),
                           EventType = value.EventType == null
                                       ? null
                                       : service.Translate<EventTriggerTypeEventType[]>(value.EventType)
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEventTrigger)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhEventTrigger ServiceToBusiness(IEntityTranslatorService service, EventTriggerType value)
        {
            try
            {
                // Mirrors BusinessToService, mapping LimitType back to NhLimit and the event type
                // array back to NhEventTriggerEvent[], with nulls kept as nulls.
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
