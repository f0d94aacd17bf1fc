/*
 * Translates the MQTT output description between the business entity and the service type. It
 * pairs an optional alarm trigger, a timer output, an archived-data value and a list of
 * measurement-job outputs. Nested parts go through the translator service. The business side
 * reuses the alarm-trigger and timer-output types from the email namespace, so MQTT and email
 * outputs share those translations.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    using System;
    
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhLib = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using StubLib = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    
    public class NhMqttOutputTranslator : EntityMapperTranslator<NhLib.Details.External.MQTT.NhMqttOutput, StubLib.MQTTOutputType> {
        protected override StubLib.MQTTOutputType BusinessToService(IEntityTranslatorService service, NhLib.Details.External.MQTT.NhMqttOutput value) {
            try {
                // Only AlarmTrigger is null-checked and stays null when absent; Timer and
                // MeasurementJob are handed to the service as they are, and MeasurementJob is
                // requested as an array type so the whole collection is converted in one call.
                return new StubLib.MQTTOutputType() {    
                    AlarmTrigger  = (value.AlarmTrigger != null) ? service.Translate<StubLib.AlarmTriggerType>(value.AlarmTrigger) : null,        
                    Timer  = service.Translate<StubLib.TimerOuputType>(value.Timer),        
                    ArchivedData  = value.ArchivedData,        
                    MeasurementJob  = service.Translate<StubLib.MeasurementJobOutputType[]>(value.MeasurementJob),
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhLib.Details.External.MQTT.NhMqttOutput)), ex);
            }
        }
        protected override NhLib.Details.External.MQTT.NhMqttOutput ServiceToBusiness(IEntityTranslatorService service, StubLib.MQTTOutputType value) {
            try {
                return new NhLib.Details.External.MQTT.NhMqttOutput {    
                    AlarmTrigger  = (value.AlarmTrigger != null) ? service.Translate<NhLib.Details.External.Email.NhAlarmTrigger>(value.AlarmTrigger) : null,        
                    Timer  = service.Translate<NhLib.Details.External.Email.NhTimerOutput>(value.Timer),        
                    ArchivedData  = value.ArchivedData,        
                    MeasurementJob  = service.Translate<NhLib.Details.External.NhMeasurementJobOutput[]>(value.MeasurementJob),
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(StubLib.MQTTOutputType)), ex);
            }
        }
    }
}
