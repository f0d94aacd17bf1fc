/*
 * Converts an MQTT connector between the business entity and the V20230919 service type in both
 * directions. Each side is built from three parts handed to the translator service: device
 * settings, an optional proxy and server settings. The device-settings part is served by the MQTT
 * device settings translator in this document, which in turn delegates the topics. Each direction
 * wraps any failure, including one thrown by a nested translation, in a
 * CommunicationTranslatorException that names the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    using System;
    
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhLib = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using StubLib = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    
    public class NhMqttConnectorTranslator : EntityMapperTranslator<NhLib.Details.External.MQTT.NhMqttConnector, StubLib.MQTTConnectorType> {
        protected override StubLib.MQTTConnectorType BusinessToService(IEntityTranslatorService service, NhLib.Details.External.MQTT.NhMqttConnector value) {
            try {
                // Proxy is translated only when present, so a connector without a proxy keeps
                // Proxy null on the service side; Mqtt and Server are passed to the service
                // unchecked.
                return new StubLib.MQTTConnectorType() {    
                    MQTT  = service.Translate<StubLib.MQTTDeviceType>(value.Mqtt),        
                    Proxy  = (value.Proxy != null) ? service.Translate<StubLib.ProxyType>(value.Proxy) : null,        
                    Server  = service.Translate<StubLib.ServerType>(value.Server),
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhLib.Details.External.MQTT.NhMqttConnector)), ex);
            }
        }
        protected override NhLib.Details.External.MQTT.NhMqttConnector ServiceToBusiness(IEntityTranslatorService service, StubLib.MQTTConnectorType value) {
            try {
                // This mirrors the outgoing mapping: a null Proxy stays null, and the other two
                // parts go through the service as they are.
                return new NhLib.Details.External.MQTT.NhMqttConnector {    
                    Mqtt  = service.Translate<NhLib.Details.External.MQTT.NhMqttDeviceSettings>(value.MQTT),        
                    Proxy  = (value.Proxy != null) ? service.Translate<NhLib.Details.External.NhProxySettings>(value.Proxy) : null,        
                    Server  = service.Translate<NhLib.Details.External.NhServerSettings>(value.Server),
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(StubLib.MQTTConnectorType)), ex);
            }
        }
    }
}
