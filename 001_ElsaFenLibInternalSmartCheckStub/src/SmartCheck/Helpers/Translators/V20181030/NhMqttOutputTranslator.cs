/*
 * Translates MQTT output settings between the business entity and the service type. Each nested
 * part is delegated to the shared translator service: the alarm trigger, the timer output and the
 * array of measurement job outputs. Only the archived-data value is copied directly. The alarm
 * trigger is translated only when present, while the timer and measurement jobs are passed to the
 * service whatever their value. A failure in any nested translation surfaces as a
 * CommunicationTranslatorException naming the MQTT type, with the nested error as its inner
 * exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMqttOutputTranslator : EntityMapperTranslator<NhMqttOutput, MQTTOutputType>
    {
        protected override MQTTOutputType BusinessToService(IEntityTranslatorService service, NhMqttOutput value)
        {
            try
            {
                // Measurement jobs are requested as a whole array type, so the service converts
                // the collection in one call instead of item by item here.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttOutput)), ex);
            }
        }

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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTOutputType)), ex);
            }
        }
    }
}
