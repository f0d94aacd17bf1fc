namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;

    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// Class for mapping <see cref="NhEventTrigger"/> to <see cref="EventTriggerType"/> and vice versa
    /// </summary>
    public class NhEventTriggerTranslator : EntityMapperTranslator<NhEventTrigger, EventTriggerType>
    {

        /// <summary>
        /// Translates a business object into a service entity.
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The business object that needs to be translated</param>
        /// <returns>The service entity that as translated from the business object.</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the business object cannot be translated.</exception>
        protected override EventTriggerType BusinessToService(IEntityTranslatorService service, NhEventTrigger value)
        {
            try
            {
                // The limit and the array of event types are each optional. Null stays null, and
                // an empty array is passed on to the service.
                EventTriggerType result = new EventTriggerType
                {
                    Limit = value.Limit == null ? null : service.Translate<LimitType>(value.Limit),
                    EventType = value.EventType == null ? null : service.Translate<EventTriggerTypeEventType[]>(value.EventType)
                };
                // Converting each element of the EventType array is left to the translator
                // service.
                return result;
            }
            catch (Exception ex)
            {

                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEventTrigger)}", ex);
            }
        }

        /// <summary>
        /// Translate a service entity to a business object
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The service entity that must be translated</param>
        /// <returns>The business object resulting from the translation</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the service entity cannot be translated</exception>
        protected override NhEventTrigger ServiceToBusiness(IEntityTranslatorService service, EventTriggerType value)
        {
            try
            {
                // This mirrors the outgoing mapping with the same null rules.
                NhEventTrigger result = new NhEventTrigger
                {
                    Limit = value.Limit == null ? null : service.Translate<NhLimit>(value.Limit),
                    EventType = value.EventType == null ? null : service.Translate<NhEventTriggerEvent[]>(value.EventType)
                };
                return result;
            }
            catch (Exception ex)
            {

                throw new CommunicationTranslatorException($"Cannot translate {typeof(EventTriggerType)}", ex);
            }
        }
    }
}
