/*
 * Translates an MQTT output definition between business and service-contract form. The alarm
 * trigger, timer and measurement-job list are converted through the translator service, while
 * ArchivedData is copied directly. A failure in either direction comes back as a
 * CommunicationTranslatorException that names the source type and keeps the original as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using JetBrains.Annotations;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMqttOutputTranslator
        : EntityMapperTranslator<NhMqttOutput, MQTTOutputType>
    {
        protected override MQTTOutputType BusinessToService([NotNull] IEntityTranslatorService service, NhMqttOutput value)
        {
            try
            {
                // Only AlarmTrigger is null-guarded. Timer and the MeasurementJob array are always
                // passed to the service, and the array is requested as one whole array type rather
                // than translated element by element here.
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

        protected override NhMqttOutput ServiceToBusiness([NotNull] IEntityTranslatorService service, MQTTOutputType value)
        {
            try
            {
                // The reverse mapping has the same shape. A null AlarmTrigger stays null, and the
                // timer and job array go through the service to NhTimerOutput and
                // NhMeasurementJobOutput[].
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
