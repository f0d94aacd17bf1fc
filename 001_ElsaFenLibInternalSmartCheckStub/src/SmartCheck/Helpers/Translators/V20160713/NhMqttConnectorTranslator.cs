/*
 * Converts an MQTT connector configuration between NhMqttConnector and MQTTConnectorType. The
 * connector holds three optional parts: the MQTT device settings, the proxy and the server. Each
 * part is passed to the translator service for its own type only when it is not null, so a missing
 * part stays null on the other side. A failure in any nested translation is rethrown as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMqttConnectorTranslator :
        EntityMapperTranslator<NhMqttConnector, MQTTConnectorType>
    {
        protected override MQTTConnectorType BusinessToService(IEntityTranslatorService service, NhMqttConnector value)
        {
            try
            {
                // The three parts are translated one after another. An exception in any of them
                // ends the whole conversion, so no partly filled connector is returned.
                return new MQTTConnectorType()
                {
                    MQTT = value.Mqtt == null ?
                            null : service.Translate<MQTTDeviceType>(value.Mqtt),

                    Proxy = value.Proxy == null ?
                            null : service.Translate<ProxyType>(value.Proxy),

                    Server = value.Server == null ?
                            null : service.Translate<ServerType>(value.Server)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (NhMqttConnector)), e);
            }
        }

        protected override NhMqttConnector ServiceToBusiness(IEntityTranslatorService service, MQTTConnectorType value)
        {
            try
            {
                // Mqtt is filled from the service-side MQTT property. The null checks keep
                // service.Translate from being called with a missing part.
                return new NhMqttConnector()
                {
                    Mqtt = value.MQTT == null ?
                            null : service.Translate<NhMqttDeviceSettings>(value.MQTT),

                    Proxy = value.Proxy == null ?
                            null : service.Translate<NhProxySettings>(value.Proxy),

                    Server = value.Server == null ?
                            null : service.Translate<NhServerSettings>(value.Server)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (MQTTConnectorType)), e);
            }
        }
    }
}
