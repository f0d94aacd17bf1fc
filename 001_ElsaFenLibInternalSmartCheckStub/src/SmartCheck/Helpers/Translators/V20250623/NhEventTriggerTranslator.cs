/*
 * Translates an e-mail event trigger between NhEventTrigger and EventTriggerType. The trigger has
 * an optional limit and an optional array of event types, and both are delegated to
 * IEntityTranslatorService. Any exception becomes a CommunicationTranslatorException naming the
 * source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhEventTriggerTranslator : EntityMapperTranslator<NhEventTrigger, EventTriggerType>
    {
        /// <summary>
        /// Limit and EventType stay null when missing. When present, the whole EventType array goes
        /// to the service in one call as EventTriggerTypeEventType[], and the limit goes as
        /// LimitType.
        /// </summary>
        protected override EventTriggerType BusinessToService(IEntityTranslatorService service, NhEventTrigger value)
        {
            try
            {
                return new EventTriggerType
                {
                    Limit = value.Limit == null ? null : service.Translate<LimitType>(value.Limit),
                    EventType = value.EventType == null ? null : service.Translate<EventTriggerTypeEventType[]>(value.EventType),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEventTrigger)}", exception);
            }
        }

        /// <summary>
        /// This mirrors BusinessToService. The array is requested as NhEventTriggerEvent[] and the
        /// limit as NhLimit, with the same rule that null stays null.
        /// </summary>
        protected override NhEventTrigger ServiceToBusiness(IEntityTranslatorService service, EventTriggerType value)
        {
            try
            {
                return new NhEventTrigger
                {
                    Limit = value.Limit == null ? null : service.Translate<NhLimit>(value.Limit),
                    EventType = value.EventType == null ? null : service.Translate<NhEventTriggerEvent[]>(value.EventType),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EventTriggerType)}", exception);
            }
        }
    }
}
