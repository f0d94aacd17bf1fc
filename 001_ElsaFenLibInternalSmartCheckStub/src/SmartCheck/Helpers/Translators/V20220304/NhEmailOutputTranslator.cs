/*
 * Converts an e-mail output definition between NhEmailOutput and EmailOutputType. Body, Recipient,
 * Subject and ArchivedData are copied as they are. The measurement jobs, timer, alarm trigger,
 * event trigger and localization are nested types handed to the translator service. All of those
 * except Localization are checked for null first and stay null without a Translate call.
 * MeasurementJob is translated as a whole array, so the service must handle the array types, and
 * errors become CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhEmailOutputTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.External.Email.NhEmailOutput, SmartCheckStub.SmartCheckV20220304.EmailOutputType>
    {
        protected override EmailOutputType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.External.Email.NhEmailOutput value)
        {
            try
            {
                // Localization is the one nested member passed to Translate even when null, so the
                // service decides what a missing localization becomes. The service timer type is
                // named TimerOuputType, as it stands.
                return new EmailOutputType()
                {
                    Body = value.Body,
                    MeasurementJob = value.MeasurementJob == null ? null : service.Translate<SmartCheckStub.SmartCheckV20220304.MeasurementJobOutputType[]>(value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = value.Timer == null ? null : service.Translate<SmartCheckStub.SmartCheckV20220304.TimerOuputType>(value.Timer),
                    Localization = service.Translate<SmartCheckStub.SmartCheckV20220304.LocalizationType>(value.Localization),
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<SmartCheckStub.SmartCheckV20220304.AlarmTriggerType>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData,
                    EventTrigger = value.EventTrigger == null ? null : service.Translate<SmartCheckStub.SmartCheckV20220304.EventTriggerType>(value.EventTrigger)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.External.Email.NhEmailOutput)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.External.Email.NhEmailOutput ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, EmailOutputType value)
        {
            try
            {
                // Same null rules as BusinessToService. The nested members are translated into
                // NhMeasurementJobOutput[], NhTimerOutput, NhEmailOutputLocalization,
                // NhAlarmTrigger and NhEventTrigger.
                return new NhBusinessEntities.BusinessEntities.Details.External.Email.NhEmailOutput()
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
                // Any exception from a nested translation or from reading a null value is wrapped
                // here with the service type's name, and the original is kept as the inner
                // exception.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20220304.EmailOutputType)), ex);
            }
        }
    }
}
