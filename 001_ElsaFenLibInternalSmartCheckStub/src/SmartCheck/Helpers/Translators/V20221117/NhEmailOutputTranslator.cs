/*
 * Maps an e-mail output between business and service forms. Its parts are recipient, subject,
 * body, localization, archived-data setting, triggers, timer and measurement jobs. Text fields and
 * ArchivedData are copied directly, and the nested parts go through the translator service.
 * MeasurementJob, Timer, AlarmTrigger and EventTrigger stay null when absent, while Localization
 * is always passed to the service. Any exception is wrapped in a CommunicationTranslatorException
 * naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using NhMeasurementJobOutput = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhMeasurementJobOutput;

using ServiceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.EmailOutputType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhEmailOutputTranslator : EntityMapperTranslator<NhEmailOutput, ServiceType>
    {
        protected override ServiceType BusinessToService(IEntityTranslatorService service, NhEmailOutput value)
        {
            try
            {
                // MeasurementJob is translated in one call with the whole array as its target
                // type, so the elements are walked by the service, not by this class. A null array
                // stays null rather than becoming empty. AlarmTrigger and EventTrigger are checked
                // separately, so either, both or neither may be present.
                var serviceType = new ServiceType
                                      {
                                          Body = value.Body,
                                          MeasurementJob = value.MeasurementJob == null ? null : service.Translate<SmartCheckStub.SmartCheckV20221117.MeasurementJobOutputType[]>(value.MeasurementJob),
                                          Recipient = value.Recipient,
                                          Subject = value.Subject,
                                          Timer = value.Timer == null ? null : service.Translate<SmartCheckStub.SmartCheckV20221117.TimerOuputType>(value.Timer),
                                          Localization = service.Translate<SmartCheckStub.SmartCheckV20221117.LocalizationType>(value.Localization),
                                          AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<SmartCheckStub.SmartCheckV20221117.AlarmTriggerType>(value.AlarmTrigger),
                                          ArchivedData = value.ArchivedData,
                                          EventTrigger = value.EventTrigger == null ? null : service.Translate<SmartCheckStub.SmartCheckV20221117.EventTriggerType>(value.EventTrigger)
                                      };
                return serviceType;
            }
            catch (Exception e)
            {
                // A null value, or a failure in any nested translation including Localization,
                // surfaces here with the business type in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEmailOutput)}", e);
            }
        }

        protected override NhEmailOutput ServiceToBusiness(IEntityTranslatorService service, ServiceType value)
        {
            try
            {
                // The reverse direction applies the same null checks. The array is translated to
                // NhMeasurementJobOutput[], and Localization is translated to
                // NhEmailOutputLocalization without a check.
                var nhEmailOutput = new NhEmailOutput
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
                return nhEmailOutput;
            }
            catch (Exception e)
            {
                // The message names the service type, which marks a failure while reading from the
                // service side.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceType)}", e);
            }
        }
    }
}
