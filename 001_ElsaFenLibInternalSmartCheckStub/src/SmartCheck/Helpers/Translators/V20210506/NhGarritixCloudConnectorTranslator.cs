/*
 * Converts a cloud connector's settings between the business entity and the service type in both
 * directions. The proxy, server and MQTT client parts are handed to their own translators through
 * the shared translation service. Each nested part is translated only when present, so a null part
 * stays null on the other side instead of being passed to the service. The client certificate is
 * assigned as is. Any failure in either direction is rethrown as a
 * CommunicationTranslatorException whose message names the business type, with the original
 * exception kept as the inner one.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhGarritixCloudConnectorTranslator : EntityMapperTranslator<NhGarritixCloudConnector, GarritixCloudConnectorType>
    {
        protected override GarritixCloudConnectorType BusinessToService(IEntityTranslatorService service, NhGarritixCloudConnector value)
        {
            try
            {
                // The null checks guard each nested call; for example, a connector with a server
                // but no proxy yields a service object whose Proxy is null and whose Server comes
                // from the server-settings translation.
                return new GarritixCloudConnectorType
                {
                    Proxy = value.Proxy == null ? null : service.Translate<ProxyType>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<ServerType>(value.Server),
                    MQTTClient = value.MqttClient == null ? null : service.Translate<MQTTDeviceType>(value.MqttClient),
                    ClientCertificate = value.ClientCertificate,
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
                return new NhGarritixCloudConnector
                {
                    Proxy = value.Proxy == null ? null : service.Translate<NhProxySettings>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<NhServerSettings>(value.Server),
                    MqttClient = value.MQTTClient == null ? null : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT.NhMqttDeviceSettings>(value.MQTTClient),
                    ClientCertificate = value.ClientCertificate,
                };
            }
            catch (Exception e)
            {
                // This message names the business type as well, although the inbound direction in
                // the other translators here names the service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudConnector)}", e);
            }
        }
    }
}
