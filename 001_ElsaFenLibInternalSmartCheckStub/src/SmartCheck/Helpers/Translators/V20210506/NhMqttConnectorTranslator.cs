/*
 * Converts an MQTT connector in both directions between the business entity NhMqttConnector and
 * the service type MQTTConnectorType, with one override for each direction. Each direction builds
 * the target object and hands its three nested parts to service.Translate with the wanted target
 * type, so the mapping of those parts is done by other translators. Any exception raised along the
 * way is wrapped in a CommunicationTranslatorException that names the source type and keeps the
 * original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMqttConnectorTranslator : EntityMapperTranslator<NhMqttConnector, MQTTConnectorType>
    {
        #region Methods

        protected override MQTTConnectorType BusinessToService(IEntityTranslatorService service, NhMqttConnector value)
        {
            try
            {
                // Only Proxy is checked for null, and it stays null when it is absent. Mqtt and
                // Server are passed to the service unchecked.
                return new MQTTConnectorType
                {
                    MQTT = service.Translate<MQTTDeviceType>(value.Mqtt),
                    Proxy = value.Proxy == null ? null : service.Translate<ProxyType>(value.Proxy),
                    Server = service.Translate<ServerType>(value.Server)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMqttConnector)}", e);
            }
        }

        protected override NhMqttConnector ServiceToBusiness(IEntityTranslatorService service, MQTTConnectorType value)
        {
            try
            {
                // This is the mirror of BusinessToService and uses the same null rule for Proxy.
                return new NhMqttConnector
                {
                    Mqtt = service.Translate<NhMqttDeviceSettings>(value.MQTT),
                    Proxy = value.Proxy == null ? null : service.Translate<NhProxySettings>(value.Proxy),
                    Server = service.Translate<NhServerSettings>(value.Server)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MQTTConnectorType)}", e);
            }
        }

        #endregion
    }
}
