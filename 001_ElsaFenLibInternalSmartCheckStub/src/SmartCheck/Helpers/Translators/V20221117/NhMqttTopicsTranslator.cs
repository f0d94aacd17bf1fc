/*
 * Copies the MQTT topic settings between the business entity and the service contract type, member
 * by member, without using the translation service. Both methods assign the same fourteen members,
 * from DeviceConfig to Will, so a value that goes out and comes back is unchanged. A member that
 * appears on either type but is not listed in both initializers is lost in translation.
 */
#region Usings

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  #region NhMqttTopicsTranslator
  public class NhMqttTopicsTranslator :
      EntityMapperTranslator<NhMqttTopics, MQTTTopicsType>
  {
    #region EntityMapperTranslator
    protected override MQTTTopicsType BusinessToService(IEntityTranslatorService service, NhMqttTopics value)
    {
      try
      {
        // Keep this list identical to the one in ServiceToBusiness. A topic assigned in only one
        // direction would be dropped on the return trip.
        MQTTTopicsType ret = new MQTTTopicsType
        {
          DeviceConfig = value.DeviceConfig,
          JobConfig = value.JobConfig,
          CharacteristicValueConfig = value.CharacteristicValueConfig,
          MeasurementConfig = value.MeasurementConfig,
          DeviceStatus = value.DeviceStatus,
          JobData = value.JobData,
          KpiData = value.KpiData,
          TimeSignal = value.TimeSignal,
          Classification = value.Classification,
          KeepAlive = value.KeepAlive,
          Command = value.Command,
          CommandResponse = value.CommandResponse,
          ServerError = value.ServerError,
          Will = value.Will
        };

        return ret;
      }
      catch (Exception ex)
      {
        // There are no nested calls, so an exception here can only come from the property reads,
        // for example when value is null. It is wrapped with the NhMqttTopics type name.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttTopics)), ex);
      }
    }

    protected override NhMqttTopics ServiceToBusiness(IEntityTranslatorService service, MQTTTopicsType value)
    {
      try
      {
        NhMqttTopics ret = new NhMqttTopics
        {
          DeviceConfig = value.DeviceConfig,
          JobConfig = value.JobConfig,
          CharacteristicValueConfig = value.CharacteristicValueConfig,
          MeasurementConfig = value.MeasurementConfig,
          DeviceStatus = value.DeviceStatus,
          JobData = value.JobData,
          KpiData = value.KpiData,
          TimeSignal = value.TimeSignal,
          Classification = value.Classification,
          KeepAlive = value.KeepAlive,
          Command = value.Command,
          CommandResponse = value.CommandResponse,
          ServerError = value.ServerError,
          Will = value.Will
        };

        // The result is a new NhMqttTopics object. Nothing from the contract object is kept except
        // the copied member values.
        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTTopicsType)), ex);
      }
    }
    #endregion
  }
  #endregion
}
