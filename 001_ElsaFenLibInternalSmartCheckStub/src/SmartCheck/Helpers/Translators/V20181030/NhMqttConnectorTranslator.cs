/*
 * Converts an MQTT connector configuration in both directions by handing each part to the
 * translator service: the MQTT client settings, the optional proxy and the server. Nested failures
 * are caught here, so a bad server or client setting surfaces as a
 * CommunicationTranslatorException naming the connector type, with the nested error as its inner
 * exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

    public class NhMqttConnectorTranslator : EntityMapperTranslator<NhMqttConnector, MQTTConnectorType>
    {
        protected override MQTTConnectorType BusinessToService(IEntityTranslatorService service, NhMqttConnector value)
        {
            try
            {
                // Only Proxy is optional. A null proxy stays null, while Mqtt and Server are
                // passed to the service whatever they hold.
                var instance = new MQTTConnectorType
                {
                    MQTT = service.Translate<MQTTDeviceType>(value.Mqtt),
                    Proxy = value.Proxy == null ? null : service.Translate<ProxyType>(value.Proxy),
                    Server = service.Translate<ServerType>(value.Server),
                };

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttConnector)), ex);
            }
        }

        protected override NhMqttConnector ServiceToBusiness(IEntityTranslatorService service, MQTTConnectorType value)
        {
            try
            {
                // The same split applies on the way back: a missing Proxy yields no proxy
                // settings, and MQTT and Server are always translated.
                var instance = new NhMqttConnector
                {
                    Mqtt = service.Translate<NhMqttDeviceSettings>(value.MQTT),
                    Proxy = value.Proxy == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhProxySettings>(value.Proxy),
                    Server = service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhServerSettings>(value.Server),
                };

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTConnectorType)), ex);
            }
        }
    }
}
