/*
 * Translates MQTT output settings between the business and service forms: the alarm trigger, the
 * timer, the archived-data value and the measurement-job list. The alarm trigger, the timer and
 * the job list go through the translator service. The job list is translated as one array type in
 * a single call, not element by element here. ArchivedData is copied directly, and any failure is
 * wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMqttOutputTranslator : EntityMapperTranslator<NhMqttOutput, MQTTOutputType>
    {
        protected override MQTTOutputType BusinessToService(IEntityTranslatorService service, NhMqttOutput value)
        {
            try
            {
                MQTTOutputType retVal;
                retVal = new MQTTOutputType();
                {
                    // Only AlarmTrigger is guarded against null. Timer and MeasurementJob are
                    // always passed to the translator service, so what happens when they are null
                    // depends on that service.
                    retVal.AlarmTrigger = value.AlarmTrigger != null ? service.Translate<AlarmTriggerType>(value.AlarmTrigger) : null;
                    retVal.Timer = service.Translate<TimerOuputType>(value.Timer);
                    retVal.ArchivedData = value.ArchivedData;
                    // The service is asked for the whole array type in one call, so the array must
                    // be translatable as a unit for this line to succeed.
                    retVal.MeasurementJob = service.Translate<MeasurementJobOutputType[]>(value.MeasurementJob);
                }
                return retVal;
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
                NhMqttOutput retVal;
                retVal = new NhMqttOutput();
                {
                    retVal.AlarmTrigger = value.AlarmTrigger != null ? service.Translate<NhBusinessEntities.BusinessEntities.Details.External.Email.NhAlarmTrigger>(value.AlarmTrigger) : null;
                    retVal.Timer = service.Translate<NhBusinessEntities.BusinessEntities.Details.External.Email.NhTimerOutput>(value.Timer);
                    retVal.ArchivedData = value.ArchivedData;
                    retVal.MeasurementJob = service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhMeasurementJobOutput[]>(value.MeasurementJob);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTOutputType)), ex);
            }
        }
    }
}
