/*
 * Converts MQTT output settings in both directions between NhMqttOutput and MQTTOutputType. The
 * alarm trigger, timer and measurement job array are converted through service.Translate with the
 * wanted target type, while ArchivedData is copied directly. Failures are wrapped in a
 * CommunicationTranslatorException that carries the source type in its message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMqttOutputTranslator : EntityMapperTranslator<NhMqttOutput, MQTTOutputType>
    {
        #region Methods

        protected override MQTTOutputType BusinessToService(IEntityTranslatorService service, NhMqttOutput value)
        {
            try
            {
                // AlarmTrigger is the only member checked for null, so a missing trigger stays
                // null, while Timer and MeasurementJob go to the service unchecked. MeasurementJob
                // is requested as a whole array type, not element by element.
                return new MQTTOutputType
                {
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<AlarmTriggerType>(value.AlarmTrigger),
                    Timer = service.Translate<TimerOuputType>(value.Timer),
                    ArchivedData = value.ArchivedData,
                    MeasurementJob = service.Translate<MeasurementJobOutputType[]>(value.MeasurementJob)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttOutput)), e);
            }
        }

        protected override NhMqttOutput ServiceToBusiness(IEntityTranslatorService service, MQTTOutputType value)
        {
            try
            {
                // This is the mirror of BusinessToService, with the same null rule for
                // AlarmTrigger and the same whole-array request for MeasurementJob.
                return new NhMqttOutput
                {
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<NhAlarmTrigger>(value.AlarmTrigger),
                    Timer = service.Translate<NhTimerOutput>(value.Timer),
                    ArchivedData = value.ArchivedData,
                    MeasurementJob = service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTOutputType)), e);
            }
        }
        #endregion
    }
}
