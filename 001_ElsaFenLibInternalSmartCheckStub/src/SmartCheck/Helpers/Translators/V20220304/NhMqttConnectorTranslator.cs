/*
 * Converts an MQTT connector between its business form and its service-contract form, in both
 * directions. It hands each nested part (device settings, proxy, server) to the shared translator
 * service instead of mapping those fields itself. Any failure, including one from a nested
 * translation, is rethrown as a CommunicationTranslatorException that names the source type and
 * keeps the original exception as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using JetBrains.Annotations;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMqttConnectorTranslator
        : EntityMapperTranslator<NhMqttConnector, MQTTConnectorType>
    {
        protected override MQTTConnectorType BusinessToService([NotNull] IEntityTranslatorService service, NhMqttConnector value)
        {
            try
            {
                // Proxy is the only optional part: a null proxy stays null and is never passed to
                // the service, while Mqtt and Server are always handed to it.
                return new MQTTConnectorType
                {
                    MQTT = service.Translate<MQTTDeviceType>(value.Mqtt),
                    Proxy = value.Proxy == null ? null : service.Translate<ProxyType>(value.Proxy),
                    Server = service.Translate<ServerType>(value.Server)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMqttConnector)}", ex);
            }
        }

        protected override NhMqttConnector ServiceToBusiness([NotNull] IEntityTranslatorService service, MQTTConnectorType value)
        {
            try
            {
                // The mapping runs in reverse with the same null rule for Proxy, so a connector
                // without a proxy comes back with Proxy null.
                return new NhMqttConnector
                {
                    Mqtt = service.Translate<NhMqttDeviceSettings>(value.MQTT),
                    Proxy = value.Proxy == null ? null : service.Translate<NhProxySettings>(value.Proxy),
                    Server = service.Translate<NhServerSettings>(value.Server)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MQTTConnectorType)}", ex);
            }
        }
    }
}
