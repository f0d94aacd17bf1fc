/*
 * Maps MQTT device settings between the business and service models. The client id, credentials
 * and tenant id are copied unchanged, and the optional topic set is delegated to the translator
 * service, which the topics translator in this document serves. Both directions have the same
 * shape, so a field added to one side must be added to both methods to survive a round trip.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    using System;
    
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhLib = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using StubLib = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    
    public class NhMqttDeviceSettingsTranslator : EntityMapperTranslator<NhLib.Details.External.MQTT.NhMqttDeviceSettings, StubLib.MQTTDeviceType> {
        protected override StubLib.MQTTDeviceType BusinessToService(IEntityTranslatorService service, NhLib.Details.External.MQTT.NhMqttDeviceSettings value) {
            try {
                // The four identity fields are plain copies; only Topics is null-checked, so
                // settings without topics translate with Topics left null instead of calling the
                // service.
                return new StubLib.MQTTDeviceType() {    
                    ClientId  = value.ClientId,        
                    Password  = value.Password,        
                    TenantId  = value.TenantId,        
                    UserName  = value.UserName,        
                    Topics  = (value.Topics != null) ? service.Translate<StubLib.MQTTTopicsType>(value.Topics) : null,
                };
            }
            catch(Exception ex) {
                // The inner exception keeps the original cause, such as a failure from the topics
                // translation, beneath this type-specific message.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhLib.Details.External.MQTT.NhMqttDeviceSettings)), ex);
            }
        }
        protected override NhLib.Details.External.MQTT.NhMqttDeviceSettings ServiceToBusiness(IEntityTranslatorService service, StubLib.MQTTDeviceType value) {
            try {
                return new NhLib.Details.External.MQTT.NhMqttDeviceSettings {    
                    ClientId  = value.ClientId,        
                    Password  = value.Password,        
                    TenantId  = value.TenantId,        
                    UserName  = value.UserName,        
                    Topics  = (value.Topics != null) ? service.Translate<NhLib.Details.External.MQTT.NhMqttTopics>(value.Topics) : null,
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(StubLib.MQTTDeviceType)), ex);
            }
        }
    }
}
