/*
 * Copies the MQTT topic set between the business entity and the service type field for field, with
 * no nested translation and no per-field null handling. The fourteen members cover configuration,
 * status, data, time-signal, keep-alive, command, error and will topics. Both methods list them in
 * the same order, so the two lists can be compared line by line.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    using System;
    
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhLib = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using StubLib = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    
    public class NhMqttTopicsTranslator : EntityMapperTranslator<NhLib.Details.External.MQTT.NhMqttTopics, StubLib.MQTTTopicsType> {
        protected override StubLib.MQTTTopicsType BusinessToService(IEntityTranslatorService service, NhLib.Details.External.MQTT.NhMqttTopics value) {
            try {
                // Each value is assigned as is, so an unset topic on one side stays unset on the
                // other; a topic member added to either model is dropped in translation until it
                // is listed here and in ServiceToBusiness.
                return new StubLib.MQTTTopicsType() {    
                    DeviceConfig  = value.DeviceConfig,        
                    JobConfig  = value.JobConfig,        
                    CharacteristicValueConfig  = value.CharacteristicValueConfig,        
                    MeasurementConfig  = value.MeasurementConfig,        
                    DeviceStatus  = value.DeviceStatus,        
                    JobData  = value.JobData,        
                    KpiData  = value.KpiData,        
                    TimeSignal  = value.TimeSignal,        
                    Classification  = value.Classification,        
                    KeepAlive  = value.KeepAlive,        
                    Command  = value.Command,        
                    CommandResponse  = value.CommandResponse,        
                    ServerError  = value.ServerError,        
                    Will  = value.Will,
                };
            }
            catch(Exception ex) {
                // If value were null, the first property read would throw inside the try and reach
                // the caller wrapped with this message.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhLib.Details.External.MQTT.NhMqttTopics)), ex);
            }
        }
        protected override NhLib.Details.External.MQTT.NhMqttTopics ServiceToBusiness(IEntityTranslatorService service, StubLib.MQTTTopicsType value) {
            try {
                // This is the reverse of BusinessToService with the same fourteen assignments;
                // keeping the two lists identical is what lets a topic set survive a round trip
                // unchanged.
                return new NhLib.Details.External.MQTT.NhMqttTopics {    
                    DeviceConfig  = value.DeviceConfig,        
                    JobConfig  = value.JobConfig,        
                    CharacteristicValueConfig  = value.CharacteristicValueConfig,        
                    MeasurementConfig  = value.MeasurementConfig,        
                    DeviceStatus  = value.DeviceStatus,        
                    JobData  = value.JobData,        
                    KpiData  = value.KpiData,        
                    TimeSignal  = value.TimeSignal,        
                    Classification  = value.Classification,        
                    KeepAlive  = value.KeepAlive,        
                    Command  = value.Command,        
                    CommandResponse  = value.CommandResponse,        
                    ServerError  = value.ServerError,        
                    Will  = value.Will,
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(StubLib.MQTTTopicsType)), ex);
            }
        }
    }
}
