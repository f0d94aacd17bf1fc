/*
 * Converts a cloud connector configuration between the business entity NhGarritixCloudConnector
 * and the service contract GarritixCloudConnectorType, in both directions. Each nested section
 * (proxy, server, MQTT client, data specification) is handed back to the shared
 * IEntityTranslatorService, so the translators for those types run as part of this one. Scalar
 * fields are assigned directly. A failure in either direction, including one from a nested
 * translation, surfaces as a CommunicationTranslatorException that wraps the original error.
 */
using System;
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhGarritixCloudConnectorTranslator : EntityMapperTranslator<NhGarritixCloudConnector, GarritixCloudConnectorType>
    {
        protected override GarritixCloudConnectorType BusinessToService(IEntityTranslatorService service, NhGarritixCloudConnector value)
        {
            try
            {
                // A nested section is translated only when it is present, so a null section stays
                // null on the service side instead of being passed to service.Translate. Enabled
                // becomes true only when the business value equals true; any other value,
                // including null, yields false.
                return new GarritixCloudConnectorType
                {
                    Proxy = value.Proxy == null ? null : service.Translate<ProxyType>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<ServerType>(value.Server),
                    MQTTClient = value.MqttClient == null ? null : service.Translate<MQTTDeviceType>(value.MqttClient),
                    DataSpecification = value.CloudDataSpecification == null ? null : service.Translate<CloudDataSpecificationType>(value.CloudDataSpecification),
                    ClientCertificate = value.ClientCertificate,
                    Enabled = value.Enabled == true,
                    Version = value.Version
                };
            }
            catch (Exception ex)
            {
                // The caught exception is kept as the inner exception, so the failing nested
                // translation stays visible to the caller.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudConnector)}", ex);
            }
        }

        protected override NhGarritixCloudConnector ServiceToBusiness(IEntityTranslatorService service, GarritixCloudConnectorType value)
        {
            try
            {
                // Mirror of BusinessToService, with the same null check per section and Enabled
                // and the other scalars assigned straight across.
                return new NhGarritixCloudConnector
                {
                    Proxy = value.Proxy == null ? null : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhProxySettings>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhServerSettings>(value.Server),
                    MqttClient = value.MQTTClient == null ? null : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT.NhMqttDeviceSettings>(value.MQTTClient),
                    CloudDataSpecification = value.DataSpecification == null ? null : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud.NhCloudDataSpecification>(value.DataSpecification),
                    ClientCertificate = value.ClientCertificate,
                    Enabled = value.Enabled,
                    Version = value.Version
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudConnector)}", ex);
            }
        }
    }
}
