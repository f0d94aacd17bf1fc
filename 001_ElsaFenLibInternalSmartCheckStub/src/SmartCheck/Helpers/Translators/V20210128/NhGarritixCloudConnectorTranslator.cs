/*
 * Converts a cloud connector description between the business entity and the V20210128 service
 * type in both directions. Each direction rebuilds the outer object and hands the nested proxy,
 * server and MQTT client parts to the injected translator service, while the client certificate is
 * copied as is. Any exception raised while building the result is wrapped in a
 * CommunicationTranslatorException naming the source type, including exceptions from the nested
 * translations.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    public class NhGarritixCloudConnectorTranslator : EntityMapperTranslator<NhGarritixCloudConnector, GarritixCloudConnectorType>
    {
        protected override GarritixCloudConnectorType BusinessToService(IEntityTranslatorService service, NhGarritixCloudConnector value)
        {
            try
            {
                // Each nested part is null-checked before Translate is called, so an absent part
                // is never handed to the service and stays null in the result. For example, a
                // connector with only Server set yields a GarritixCloudConnectorType whose Proxy
                // and MQTTClient are null.
                return new GarritixCloudConnectorType
                {
                    Proxy = value.Proxy != null ? service.Translate<ProxyType>(value.Proxy) : null,
                    Server = value.Server != null ? service.Translate<ServerType>(value.Server) : null,
                    MQTTClient = value.MqttClient != null ? service.Translate<MQTTDeviceType>(value.MqttClient) : null,
                    ClientCertificate = value.ClientCertificate
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhGarritixCloudConnector)), e);
            }
        }
        protected override NhGarritixCloudConnector ServiceToBusiness(IEntityTranslatorService service, GarritixCloudConnectorType value)
        {
            try
            {
                // This mirrors BusinessToService with the same null guards. The service type's
                // MQTTClient maps back to the business MqttClient property.
                return new NhGarritixCloudConnector
                {
                    Proxy = value.Proxy != null ? service.Translate<NhProxySettings>(value.Proxy) : null,
                    Server = value.Server != null ? service.Translate<NhServerSettings>(value.Server) : null,
                    MqttClient = value.MQTTClient != null ? service.Translate<NhMqttDeviceSettings>(value.MQTTClient) : null,
                    ClientCertificate = value.ClientCertificate
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(GarritixCloudConnectorType)), e);
            }
        }
    }
}
