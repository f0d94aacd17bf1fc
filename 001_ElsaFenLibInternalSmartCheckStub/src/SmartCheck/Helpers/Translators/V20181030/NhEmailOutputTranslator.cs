/*
 * Converts an e-mail output definition between the business NhEmailOutput and the V20181030
 * EmailOutputType, in both directions. Body, Recipient, Subject and ArchivedData are copied
 * directly. The measurement jobs, timer, localization, alarm trigger and event trigger are handed
 * to the translator service, which maps each nested object, or the whole job array, to the
 * matching type on the other side. Any failure is rethrown as a CommunicationTranslatorException
 * naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using fag = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using translators = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using unv = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhEmailOutputTranslator : translators.EntityMapperTranslator<fag.NhEmailOutput, unv.EmailOutputType>
    {
        protected override unv.EmailOutputType BusinessToService(IEntityTranslatorService service, fag.NhEmailOutput value)
        {
            try
            {
                // Every nested member except Localization is null-checked, so a missing job list,
                // timer or trigger stays null and the service is not called. Localization is
                // always passed to the service, null or not.
                var emailOutput = new unv.EmailOutputType
                {
                    Body = value.Body,
                    MeasurementJob = value.MeasurementJob == null ? null : service.Translate<unv.MeasurementJobOutputType[]>(value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = value.Timer == null ? null : service.Translate<unv.TimerOuputType>(value.Timer),
                    Localization = service.Translate<unv.LocalizationType>(value.Localization),
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<unv.AlarmTriggerType>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData,
                    EventTrigger = value.EventTrigger == null ? null : service.Translate<unv.EventTriggerType>(value.EventTrigger),
                };

                return emailOutput;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(fag.NhEmailOutput)), ex);
            }
        }

        protected override fag.NhEmailOutput ServiceToBusiness(IEntityTranslatorService service, unv.EmailOutputType value)
        {
            try
            {
                // The reverse mapping keeps the same null rules, so an output with no timer or
                // triggers round-trips with those members still null.
                var nhEmailOutput = new fag.NhEmailOutput
                {
                    Body = value.Body,
                    MeasurementJob = value.MeasurementJob == null ? null : service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = value.Timer == null ? null : service.Translate<fag.NhTimerOutput>(value.Timer),
                    Localization = service.Translate<fag.NhEmailOutputLocalization>(value.Localization),
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<fag.NhAlarmTrigger>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData,
                    EventTrigger = value.EventTrigger == null ? null : service.Translate<fag.NhEventTrigger>(value.EventTrigger),
                };

                return nhEmailOutput;
            }
            catch (Exception ex)
            {
                // A failure in any nested translation, such as the localization, lands here and is
                // reported under EmailOutputType, with the original as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(unv.EmailOutputType)), ex);
            }
        }
    }
}
