/*
 * Converts the MQTT output configuration between NhMqttOutput and MQTTOutputType. ArchivedData is
 * copied as it is. The other three members (the alarm trigger, the timer and the array of
 * measurement job outputs) are nested objects that the translator service converts. Both
 * directions wrap any failure, including one raised by a nested translation, in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Translator for <see cref="NhMqttOutput"/>
    /// </summary>
    public class NhMqttOutputTranslator : EntityMapperTranslator<NhMqttOutput, MQTTOutputType>
    {
        #region Protected Method

        /// <summary>
        /// The business to service.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// service translated from business
        /// </returns>
        protected override MQTTOutputType BusinessToService(IEntityTranslatorService service, NhMqttOutput value)
        {
            var result = default(MQTTOutputType);

            try
            {
                // AlarmTrigger is the only member checked for null. Timer and MeasurementJob are
                // passed to service.Translate as they are, and MeasurementJob is requested as a
                // whole array type rather than element by element here.
                result = new MQTTOutputType
                {
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<AlarmTriggerType>(value.AlarmTrigger),
                    Timer = service.Translate<TimerOuputType>(value.Timer),
                    ArchivedData = value.ArchivedData,
                    MeasurementJob = service.Translate<MeasurementJobOutputType[]>(value.MeasurementJob)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttOutput)), exception);
            }

            return result;
        }

        /// <summary>
        /// The service to business.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// business translated from service
        /// </returns>
        protected override NhMqttOutput ServiceToBusiness(IEntityTranslatorService service, MQTTOutputType value)
        {
            var result = default(NhMqttOutput);

            try
            {
                // Mirrors BusinessToService: a null AlarmTrigger stays null, and Timer and the
                // MeasurementJob array go through the translator service with NhTimerOutput and
                // NhMeasurementJobOutput[] as targets.
                result = new NhMqttOutput
                {
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<NhAlarmTrigger>(value.AlarmTrigger),
                    Timer = service.Translate<NhTimerOutput>(value.Timer),
                    ArchivedData = value.ArchivedData,
                    MeasurementJob = service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob)
                };
            }
            catch (Exception exception)
            {
                // The type named here is the service type being read, so the message shows which
                // direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTOutputType)), exception);
            }

            return result;
        }
        #endregion
    }
}
