/*
 * Maps an e-mail output definition between NhEmailOutput and EmailOutputType in both directions.
 * Plain text fields and ArchivedData are copied directly. The measurement jobs, timer,
 * localization, alarm trigger and event trigger are delegated to IEntityTranslatorService, which
 * routes each one to the translator for its type. Both methods wrap any exception in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhEmailOutputTranslator : EntityMapperTranslator<NhEmailOutput, EmailOutputType>
    {
        /// <summary>
        /// MeasurementJob, Timer, AlarmTrigger and EventTrigger are checked for null before
        /// translation and stay null when missing. Localization is handed to the service without
        /// such a check. The MeasurementJob collection is translated in one call by asking the
        /// service for a MeasurementJobOutputType array, so the service handles the per-element
        /// work.
        /// </summary>
        protected override EmailOutputType BusinessToService(IEntityTranslatorService service, NhEmailOutput value)
        {
            try
            {
                return new EmailOutputType
                {
                    Body = value.Body,
                    MeasurementJob = value.MeasurementJob == null ? null : service.Translate<MeasurementJobOutputType[]>(value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = value.Timer == null ? null : service.Translate<TimerOuputType>(value.Timer),
                    Localization = service.Translate<LocalizationType>(value.Localization),
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<AlarmTriggerType>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData,
                    EventTrigger = value.EventTrigger == null ? null : service.Translate<EventTriggerType>(value.EventTrigger),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEmailOutput)}", exception);
            }
        }

        /// <summary>
        /// This is the mirror of BusinessToService, with the same null handling per field. When a
        /// field is added to either type, it must be added in both methods, or it is dropped on the
        /// way through.
        /// </summary>
        protected override NhEmailOutput ServiceToBusiness(IEntityTranslatorService service, EmailOutputType value)
        {
            try
            {
                return new NhEmailOutput
                {
                    Body = value.Body,
                    MeasurementJob = value.MeasurementJob == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhMeasurementJobOutput[]>(value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = value.Timer == null ? null : service.Translate<NhTimerOutput>(value.Timer),
                    Localization = service.Translate<NhEmailOutputLocalization>(value.Localization),
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<NhAlarmTrigger>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData,
                    EventTrigger = value.EventTrigger == null ? null : service.Translate<NhEventTrigger>(value.EventTrigger),
                };
            }
            catch (Exception exception)
            {
                // The message names the service type that failed, while the inner exception
                // carries the actual cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EmailOutputType)}", exception);
            }
        }
    }
}
