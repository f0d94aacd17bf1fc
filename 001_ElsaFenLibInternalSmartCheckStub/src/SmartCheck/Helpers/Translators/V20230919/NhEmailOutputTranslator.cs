namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;

    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// Class for mapping <see cref="NhEmailOutput"/> to <see cref="EmailOutputType"/> and vice versa
    /// </summary>
    public class NhEmailOutputTranslator : EntityMapperTranslator<NhEmailOutput, EmailOutputType>
    {

        /// <summary>
        /// Translates a business object into a service entity.
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The business object that needs to be translated</param>
        /// <returns>The service entity that as translated from the business object.</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the business object cannot be translated.</exception>
        protected override EmailOutputType BusinessToService(IEntityTranslatorService service, NhEmailOutput value)
        {
            try
            {
                // Null children stay null. Localization is the exception: it is always passed to
                // the translator service, so its behaviour on null is left to that service.
                EmailOutputType result = new EmailOutputType
                {
                    Body = value.Body,
                    MeasurementJob = value.MeasurementJob == null ? null : service.Translate<MeasurementJobOutputType[]>(value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = value.Timer == null ? null : service.Translate<TimerOuputType>(value.Timer),
                    Localization = service.Translate<LocalizationType>(value.Localization),
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<AlarmTriggerType>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData,
                    EventTrigger = value.EventTrigger == null ? null : service.Translate<EventTriggerType>(value.EventTrigger)

                };
                return result;
            }
            catch (Exception ex)
            {

                // Nested failures from the timer, trigger or localization translations end up here
                // and are reported under the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEmailOutput)}", ex);
            }
        }

        /// <summary>
        /// Translate a service entity to a business object
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The service entity that must be translated</param>
        /// <returns>The business object resulting from the translation</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the service entity cannot be translated</exception>
        protected override NhEmailOutput ServiceToBusiness(IEntityTranslatorService service, EmailOutputType value)
        {
            try
            {
                // This is the reverse of the outgoing mapping, with the same null rules.
                // Localization is always translated, even when the contract leaves it out.
                NhEmailOutput result = new NhEmailOutput
                {
                    Body = value.Body,
                    MeasurementJob = value.MeasurementJob == null ? null : service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = value.Timer == null ? null : service.Translate<NhTimerOutput>(value.Timer),
                    Localization = service.Translate<NhEmailOutputLocalization>(value.Localization),
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<NhAlarmTrigger>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData,
                    EventTrigger = value.EventTrigger == null ? null : service.Translate<NhEventTrigger>(value.EventTrigger)

                };
                return result;
            }
            catch (Exception ex)
            {

                // The message names the contract type, so failures in each direction can be told
                // apart.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EmailOutputType)}", ex);
            }
        }
    }
}
