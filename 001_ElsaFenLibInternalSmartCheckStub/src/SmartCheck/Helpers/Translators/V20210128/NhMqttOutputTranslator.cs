/*
 * Converts the settings for what gets published over MQTT (alarm trigger, timer, archived-data
 * flag and measurement jobs) between business and service form. The nested objects and the
 * measurement job array go through the translator service, so it needs translators for each of
 * them, including the array form. ArchivedData is copied directly. The alarm trigger and timer map
 * to business types from the Email namespace, which are reused here for MQTT output.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMqttOutputTranslator : EntityMapperTranslator<NhMqttOutput, MQTTOutputType>
    {
        /// <summary>
        /// Only AlarmTrigger is checked for null here. Timer and MeasurementJob are passed to the
        /// service as they are, so how a null in those is handled depends on the service.
        /// </summary>
        protected override MQTTOutputType BusinessToService(IEntityTranslatorService service, NhMqttOutput value)
        {
            try
            {
                return new MQTTOutputType()
                {
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<AlarmTriggerType>(value.AlarmTrigger),
                    Timer = service.Translate<TimerOuputType>(value.Timer),
                    ArchivedData = value.ArchivedData,
                    MeasurementJob = service.Translate<MeasurementJobOutputType[]>(value.MeasurementJob)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttOutput)), ex);
            }
        }

        /// <summary>
        /// Same mapping in the other direction; a null AlarmTrigger stays null here too.
        /// </summary>
        protected override NhMqttOutput ServiceToBusiness(IEntityTranslatorService service, MQTTOutputType value)
        {
            try
            {
                return new NhMqttOutput()
                {
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.Email.NhAlarmTrigger>(value.AlarmTrigger),
                    Timer = service.Translate<NhBusinessEntities.BusinessEntities.Details.External.Email.NhTimerOutput>(value.Timer),
                    ArchivedData = value.ArchivedData,
                    MeasurementJob = service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhMeasurementJobOutput[]>(value.MeasurementJob)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTOutputType)), ex);
            }
        }
    }
}
