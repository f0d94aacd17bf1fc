/*
 * Converts an email output definition between NhEmailOutput and EmailOutputType. Body, Recipient,
 * Subject and ArchivedData are copied unchanged. MeasurementJob, Timer, AlarmTrigger and
 * EventTrigger are optional: null stays null, and a present value goes to the translator service,
 * with the job list passed as a whole array. Localization is handed to the service in every case.
 * Any exception is rethrown as CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using EntityMapperTranslator = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEmailOutput, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.EmailOutputType>;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
  public class NhEmailOutputTranslator : EntityMapperTranslator
  {
    protected override EmailOutputType BusinessToService(
      IEntityTranslatorService service,
      NhEmailOutput value)
    {
      try
      {
        return new EmailOutputType()
        {
          Body = value.Body,
          MeasurementJob = value.MeasurementJob == null ? (MeasurementJobOutputType[]) null : service.Translate<MeasurementJobOutputType[]>(value.MeasurementJob),
          Recipient = value.Recipient,
          Subject = value.Subject,
          Timer = value.Timer == null ? (TimerOuputType) null : service.Translate<TimerOuputType>(value.Timer),
          Localization = service.Translate<LocalizationType>(value.Localization),
          AlarmTrigger = value.AlarmTrigger == null ? (AlarmTriggerType) null : service.Translate<AlarmTriggerType>(value.AlarmTrigger),
          ArchivedData = value.ArchivedData,
          EventTrigger = value.EventTrigger == null ? (EventTriggerType) null : service.Translate<EventTriggerType>(value.EventTrigger)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhEmailOutput)), ex);
      }
    }

    protected override NhEmailOutput ServiceToBusiness(
      IEntityTranslatorService service,
      EmailOutputType value)
    {
      try
      {
        return new NhEmailOutput()
        {
          Body = value.Body,
          MeasurementJob = value.MeasurementJob == null ? (NhMeasurementJobOutput[]) null : service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob),
          Recipient = value.Recipient,
          Subject = value.Subject,
          Timer = value.Timer == null ? (NhTimerOutput) null : service.Translate<NhTimerOutput>(value.Timer),
          Localization = service.Translate<NhEmailOutputLocalization>(value.Localization),
          AlarmTrigger = value.AlarmTrigger == null ? (NhAlarmTrigger) null : service.Translate<NhAlarmTrigger>(value.AlarmTrigger),
          ArchivedData = value.ArchivedData,
          EventTrigger = value.EventTrigger == null ? (NhEventTrigger) null : service.Translate<NhEventTrigger>(value.EventTrigger)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (EmailOutputType)), ex);
      }
    }
  }
}
