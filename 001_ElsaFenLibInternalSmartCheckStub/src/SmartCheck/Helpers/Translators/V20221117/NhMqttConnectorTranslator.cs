/*
 * Converts an MQTT connector between the business entity and the service contract type, in both
 * directions. Neither method copies fields itself: both hand the Mqtt, Proxy and Server parts to
 * service.Translate with the wanted target type. Any failure inside, including one thrown by a
 * nested translation, is rethrown as a CommunicationTranslatorException that names the source type
 * and keeps the cause as its inner exception.
 */
#region Usings

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  #region NhMqttConnectorTranslator
  public class NhMqttConnectorTranslator :
      EntityMapperTranslator<NhMqttConnector, MQTTConnectorType>
  {
    #region EntityMapperTranslator
    protected override MQTTConnectorType BusinessToService(IEntityTranslatorService service, NhMqttConnector value)
    {
      try
      {
        // Proxy is optional, so a null proxy stays null without any call to the service. Mqtt and
        // Server are passed to the service as they are, so how a null there is handled depends on
        // the service.
        MQTTConnectorType ret = new MQTTConnectorType
        {
          MQTT = service.Translate<MQTTDeviceType>(value.Mqtt),
          Proxy = value.Proxy == null ? null : service.Translate<ProxyType>(value.Proxy),
          Server = service.Translate<ServerType>(value.Server)
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttConnector)), ex);
      }
    }

    protected override NhMqttConnector ServiceToBusiness(IEntityTranslatorService service, MQTTConnectorType value)
    {
      try
      {
        // This mirrors BusinessToService in reverse, with the same null rule for Proxy.
        NhMqttConnector ret = new NhMqttConnector
        {
          Mqtt = service.Translate<NhMqttDeviceSettings>(value.MQTT),
          Proxy = value.Proxy == null ? null : service.Translate<NhProxySettings>(value.Proxy),
          Server = service.Translate<NhServerSettings>(value.Server)
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTConnectorType)), ex);
      }
    }
    #endregion
  }
  #endregion
}
