/*
 * Converts an MQTT connector between the business entity and the generated service type for this
 * schema version, in both directions. Each direction hands its three parts (device settings, proxy
 * and server) to the shared translator service, so translators for those nested types must be
 * registered with it. Any exception during the conversion is rethrown as a
 * CommunicationTranslatorException naming the source type, with the original exception as the
 * inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMqttConnectorTranslator : EntityMapperTranslator<NhMqttConnector, MQTTConnectorType>
    {
        /// <summary>
        /// Proxy is optional, so a null proxy stays null instead of being passed to the service.
        /// Mqtt and Server are passed on without a null check.
        /// </summary>
        protected override MQTTConnectorType BusinessToService(IEntityTranslatorService service, NhMqttConnector value)
        {
            try
            {
                return new MQTTConnectorType()
                {
                    MQTT = service.Translate<MQTTDeviceType>(value.Mqtt),
                    Proxy = value.Proxy == null ? null : service.Translate<ProxyType>(value.Proxy),
                    Server = service.Translate<ServerType>(value.Server)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttConnector)), ex);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService, with the same null rule for Proxy in this direction.
        /// </summary>
        protected override NhMqttConnector ServiceToBusiness(IEntityTranslatorService service, MQTTConnectorType value)
        {
            try
            {
                return new NhMqttConnector()
                {
                    Mqtt = service.Translate<NhMqttDeviceSettings>(value.MQTT),
                    Proxy = value.Proxy == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhProxySettings>(value.Proxy),
                    Server = service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhServerSettings>(value.Server)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTConnectorType)), ex);
            }
        }
    }
}
