/*
 * Converts a cloud connector configuration between the business entity and the V20221117 service
 * type, in both directions. Each of the four nested parts (proxy, server, MQTT client and data
 * specification) is handed to the injected translator service only when it is non-null, so a
 * missing part stays null on the other side instead of being translated. The client certificate is
 * copied directly. Any exception raised while building the result, including one from a nested
 * translation, is rethrown as a CommunicationTranslatorException that carries the original as its
 * inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhGarritixCloudConnectorTranslator : EntityMapperTranslator<NhGarritixCloudConnector, SmartCheckV20221117.GarritixCloudConnectorType>
    {
        protected override SmartCheckV20221117.GarritixCloudConnectorType BusinessToService(IEntityTranslatorService service, NhGarritixCloudConnector value)
        {
            try
            {
                // Property names differ between the two sides (MqttClient against MQTTClient,
                // CloudDataSpecification against DataSpecification), and the initializer pairs
                // them explicitly. A renamed property must therefore be updated both here and in
                // ServiceToBusiness.
                return new SmartCheckV20221117.GarritixCloudConnectorType
                {
                    Proxy              = value.Proxy != null ? service.Translate<SmartCheckV20221117.ProxyType>(value.Proxy): null,
                    Server             = value.Server != null ? service.Translate<SmartCheckV20221117.ServerType>(value.Server): null,
                    MQTTClient         = value.MqttClient != null ? service.Translate<SmartCheckV20221117.MQTTDeviceType>(value.MqttClient) : null,
                    DataSpecification  = value.CloudDataSpecification != null ? service.Translate<SmartCheckV20221117.CloudDataSpecificationType>(value.CloudDataSpecification): null,
                    ClientCertificate  = value.ClientCertificate
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudConnector)}", ex);
            }
        }
        protected override NhGarritixCloudConnector ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.GarritixCloudConnectorType value)
        {
            try
            {
                // This mirrors BusinessToService and uses the same null guards, so a connector
                // with only some parts set round-trips with the others still null.
                return new NhGarritixCloudConnector
                {
                    Proxy                   = value.Proxy != null ? service.Translate<NhProxySettings>(value.Proxy) : null,
                    Server                  = value.Server != null ? service.Translate<NhServerSettings>(value.Server) : null,
                    MqttClient              = value.MQTTClient != null ? service.Translate<NhMqttDeviceSettings>(value.MQTTClient) : null,
                    CloudDataSpecification  = value.DataSpecification != null ? service.Translate<NhCloudDataSpecification>(value.DataSpecification) : null,
                    ClientCertificate       = value.ClientCertificate
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudConnector)}", ex);
            }
        }
    }
}
