/*
 * Converts an e-mail output definition between the business entity and the service contract. Body,
 * recipient, subject and the archived-data setting are copied directly. Measurement jobs, timer,
 * localization and alarm trigger go through the shared translation service. Measurement jobs,
 * timer and alarm trigger are checked for null first and stay null when absent, while localization
 * is always passed to the service. Failures are wrapped in a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhEmailOutputTranslator : EntityMapperTranslator<NhEmailOutput, EmailOutputType>
    {
        protected override EmailOutputType BusinessToService(IEntityTranslatorService service, NhEmailOutput value)
        {
            try
            {
                var emailOutputType = new EmailOutputType
                {
                    Body = value.Body,
                    MeasurementJob =
                        (value.MeasurementJob == null) ? null : service.Translate<MeasurementJobOutputType[]>(
                            value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = (value.Timer == null) ? null : service.Translate<TimerOuputType>(value.Timer),
                    Localization = service.Translate<LocalizationType>(value.Localization),
                    AlarmTrigger =
                        (value.AlarmTrigger == null) ? null : service.Translate<AlarmTriggerType>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData
                };
                return emailOutputType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhEmailOutput)), e);
            }
        }

        /// <summary>
        /// Mirror of the method above, asking the service for the business types, including the
        /// NhMeasurementJobOutput[] array. The same three parts are null-guarded, and Localization
        /// again is not.
        /// </summary>
        protected override NhEmailOutput ServiceToBusiness(IEntityTranslatorService service, EmailOutputType value)
        {
            try
            {
                var nhEmailOutput = new NhEmailOutput
                {
                    Body = value.Body,
                    MeasurementJob =
                        (value.MeasurementJob == null) ? null : service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = (value.Timer == null) ? null : service.Translate<NhTimerOutput>(value.Timer),
                    Localization = service.Translate<NhEmailOutputLocalization>(value.Localization),
                    AlarmTrigger = (value.AlarmTrigger == null) ? null : service.Translate<NhAlarmTrigger>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData
                };
                return nhEmailOutput;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(EmailOutputType)), e);
            }
        }
    }
}
