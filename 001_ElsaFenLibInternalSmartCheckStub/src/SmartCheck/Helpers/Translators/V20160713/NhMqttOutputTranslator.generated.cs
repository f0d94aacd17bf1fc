/*
 * Converts an MQTT output configuration between the business entity and the V20160713 service
 * type. Each nested part (alarm trigger, timer and measurement jobs) is delegated to the
 * translator service, and the archived-data setting is copied directly. Both directions wrap any
 * exception in a CommunicationTranslatorException, including one raised by a nested translation.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// A translator for objects of type <see cref="NhMqttOutput"/>.
    /// </summary>
    public class NhMqttOutputTranslator : EntityMapperTranslator<NhMqttOutput, MQTTOutputType>
    {
        /// <inheritdoc/>
        protected override MQTTOutputType BusinessToService(IEntityTranslatorService service, NhMqttOutput value)
        {
            try
            {
                return new MQTTOutputType
                {
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<AlarmTriggerType>(value.AlarmTrigger),
                    Timer = service.Translate<TimerOuputType>(value.Timer),
                    ArchivedData = value.ArchivedData,
                    MeasurementJob = service.Translate<MeasurementJobOutputType[]>(value.MeasurementJob)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMqttOutput)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhMqttOutput ServiceToBusiness(IEntityTranslatorService service, MQTTOutputType value)
        {
            try
            {
                return new NhMqttOutput
                {
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<NhAlarmTrigger>(value.AlarmTrigger),
                    Timer = service.Translate<NhTimerOutput>(value.Timer),
                    ArchivedData = value.ArchivedData,
                    MeasurementJob = service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MQTTOutputType)}", ex);
            }
        }
    }
}
