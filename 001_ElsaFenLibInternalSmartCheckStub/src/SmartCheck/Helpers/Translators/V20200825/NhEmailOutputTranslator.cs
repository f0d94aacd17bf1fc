/*
 * Converts an e-mail output definition between business and service forms. Body, recipient,
 * subject and ArchivedData are copied directly. The measurement jobs, timer, alarm trigger and
 * event trigger are optional: each is translated through the translator service only when non-null
 * and otherwise stays null. Localization is the one nested part translated without a null check,
 * so it always reaches Translate. Any error is rewrapped in a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using Entities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhEmailOutputTranslator : EntityMapperTranslator<Entities.NhEmailOutput, ServiceEntities.EmailOutputType>
    {
        /// <summary>
        /// The alarm and event triggers are checked separately, so either, both or neither may be
        /// set, and whichever is absent stays absent in the result.
        /// </summary>
        protected override ServiceEntities.EmailOutputType BusinessToService(IEntityTranslatorService service, Entities.NhEmailOutput value)
        {
            try
            {
                // MeasurementJob is translated with an array type argument,
                // MeasurementJobOutputType[], so the whole array goes to the service in one
                // Translate call rather than being looped over here. A null array stays null.
                return new ServiceEntities.EmailOutputType
                {
                    Body = value.Body,
                    MeasurementJob = value.MeasurementJob == null ? null : service.Translate<ServiceEntities.MeasurementJobOutputType[]>(value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = value.Timer == null ? null : service.Translate<ServiceEntities.TimerOuputType>(value.Timer),
                    Localization = service.Translate<ServiceEntities.LocalizationType>(value.Localization),
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<ServiceEntities.AlarmTriggerType>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData,
                    EventTrigger = value.EventTrigger == null ? null : service.Translate<ServiceEntities.EventTriggerType>(value.EventTrigger)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Entities.NhEmailOutput)}", ex);
            }
        }

        protected override Entities.NhEmailOutput ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.EmailOutputType value)
        {
            try
            {
                // The business targets are spread over two namespaces: NhMeasurementJobOutput sits
                // in Details.External, while the timer, localization and trigger types sit in
                // Details.External.Email, the same namespace as NhEmailOutput itself.
                return new Entities.NhEmailOutput
                {
                    Body = value.Body,
                    MeasurementJob = value.MeasurementJob == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhMeasurementJobOutput[]>(value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = value.Timer == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.Email.NhTimerOutput>(value.Timer),
                    Localization = service.Translate<NhBusinessEntities.BusinessEntities.Details.External.Email.NhEmailOutputLocalization>(value.Localization),
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.Email.NhAlarmTrigger>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData,
                    EventTrigger = value.EventTrigger == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.Email.NhEventTrigger>(value.EventTrigger)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntities.EmailOutputType)}", ex);
            }
        }
    }
}
