/*
 * Converts event triggers between NhEventTrigger and EventTriggerType by handing both parts, the
 * limit and the array of event types, to the translator service, whose registered translators do
 * the work for each part. Each part is translated only when present, so a null limit or a null
 * array stays null on the other side and never reaches the service. Errors in either direction are
 * wrapped in a CommunicationTranslatorException naming the input type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translate from and to <see cref="NhEventTrigger"/> and <see cref="EventTriggerType"/>
    /// </summary>
    public class NhEventTriggerTranslator : EntityMapperTranslator<NhEventTrigger, EventTriggerType>
    {
        /// <inheritdoc />
        protected override EventTriggerType BusinessToService(IEntityTranslatorService service, NhEventTrigger value)
        {
            try
            {
                // The event type array goes to Translate as a whole, so converting its elements is
                // up to the service. Only null is skipped: an empty array is still passed on.
                return new EventTriggerType()
                {
                    Limit = value.Limit == null ? null: service.Translate<LimitType>(value.Limit),
                    EventType = value.EventType == null ? null : service.Translate<EventTriggerTypeEventType[]>(value.EventType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    String.Format("Cannot translate {0}", typeof(NhEventTrigger)), e);
            }
        }

        /// <inheritdoc />
        protected override NhEventTrigger ServiceToBusiness(IEntityTranslatorService service, EventTriggerType value)
        {
            try
            {
                return new NhEventTrigger()
                {
                    Limit = value.Limit == null ? null: service.Translate<NhLimit>(value.Limit),
                    EventType = value.EventType == null ? null : service.Translate<NhEventTriggerEvent[]>(value.EventType),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    String.Format("Cannot translate {0}", typeof(EventTriggerType)), e);
            }
        }
    }
}
