/*
 * Maps the MQTT output settings between the business entity and the service contract type.
 * ArchivedData is copied directly. AlarmTrigger, Timer and MeasurementJob go through
 * service.Translate with the target type of the other side. Any failure, nested ones included, is
 * rethrown as a CommunicationTranslatorException that names the source type.
 */
#region Usings

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  #region NhMqttOutputTranslator
  public class NhMqttOutputTranslator :
      EntityMapperTranslator<NhMqttOutput, MQTTOutputType>
  {
    #region EntityMapperTranslator
    protected override MQTTOutputType BusinessToService(IEntityTranslatorService service, NhMqttOutput value)
    {
      try
      {
        // Only AlarmTrigger is null-checked, and a null AlarmTrigger stays null. Timer and
        // MeasurementJob reach service.Translate even when null. MeasurementJob is translated as a
        // whole array in one call, NhMeasurementJobOutput[] to MeasurementJobOutputType[], not
        // element by element here.
        MQTTOutputType ret = new MQTTOutputType
        {
          AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<AlarmTriggerType>(value.AlarmTrigger),
          Timer = service.Translate<TimerOuputType>(value.Timer),
          ArchivedData = value.ArchivedData,
          MeasurementJob = service.Translate<MeasurementJobOutputType[]>(value.MeasurementJob)
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttOutput)), ex);
      }
    }

    protected override NhMqttOutput ServiceToBusiness(IEntityTranslatorService service, MQTTOutputType value)
    {
      try
      {
        // This is the reverse direction with the same rule: an absent AlarmTrigger stays null, and
        // Timer and the MeasurementJob array go to the service unchecked.
        NhMqttOutput ret = new NhMqttOutput
        {
          AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<NhAlarmTrigger>(value.AlarmTrigger),
          Timer = service.Translate<NhTimerOutput>(value.Timer),
          ArchivedData = value.ArchivedData,
          MeasurementJob = service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob)
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTOutputType)), ex);
      }
    }
    #endregion
  }
  #endregion
}
