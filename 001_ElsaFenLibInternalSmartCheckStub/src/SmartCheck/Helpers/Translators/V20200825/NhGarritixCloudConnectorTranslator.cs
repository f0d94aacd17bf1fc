/*
 * Converts a cloud connector setting between the business entity and the service contract type in
 * both directions. The client certificate is copied as it is, and the proxy, server and MQTT
 * client parts go to the shared IEntityTranslatorService. Each nested part is null-checked first,
 * so a missing part stays null on the other side and is never passed to service.Translate.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhGarritixCloudConnectorTranslator : EntityMapperTranslator<NhGarritixCloudConnector, GarritixCloudConnectorType>
    {
        protected override GarritixCloudConnectorType BusinessToService(IEntityTranslatorService service, NhGarritixCloudConnector value)
        {
            try
            {
                // A failure inside any nested translation, or a null value itself, is caught below
                // and rethrown as CommunicationTranslatorException with the original as inner
                // exception.
                return new GarritixCloudConnectorType
                {
                    Proxy = value.Proxy == null ? null : service.Translate<ProxyType>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<ServerType>(value.Server),
                    MQTTClient = value.MqttClient == null ? null : service.Translate<MQTTDeviceType>(value.MqttClient),
                    ClientCertificate = value.ClientCertificate
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudConnector)}", e);
            }
        }

        protected override NhGarritixCloudConnector ServiceToBusiness(IEntityTranslatorService service, GarritixCloudConnectorType value)
        {
            try
            {
                // Mirrors the outbound mapping field for field. For example, a connector with only
                // Server set comes back with Proxy and MqttClient still null.
                return new NhGarritixCloudConnector
                {
                    Proxy = value.Proxy == null ? null : service.Translate<NhProxySettings>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<NhServerSettings>(value.Server),
                    MqttClient = value.MQTTClient == null ? null : service.Translate<NhMqttDeviceSettings>(value.MQTTClient),
                    ClientCertificate = value.ClientCertificate
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudConnector)}", e);
            }
        }
    }
}
