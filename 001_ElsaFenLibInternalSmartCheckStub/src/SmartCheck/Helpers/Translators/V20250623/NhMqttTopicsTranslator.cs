/*
 * Copies MQTT topic settings between NhMqttTopics and MQTTTopicsType without changing any value.
 * The two methods set the same fourteen members in the same order, covering configuration, status,
 * data, command and keep-alive topics. A member added to one side therefore has to be added to
 * both initializers to survive a round trip. NhMqttDeviceSettingsTranslator asks the translator
 * service for this same pair of types for its Topics member.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Translator for <see cref="NhMqttTopics"/>
    /// </summary>
    public class NhMqttTopicsTranslator : EntityMapperTranslator<NhMqttTopics, MQTTTopicsType>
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
        protected override MQTTTopicsType BusinessToService(IEntityTranslatorService service, NhMqttTopics value)
        {
            var result = default(MQTTTopicsType);

            try
            {
                // The assignments here do no conversion; a null value throws on its first member
                // access and is wrapped below.
                result = new MQTTTopicsType
                {
                    DeviceConfig = value.DeviceConfig,
                    JobConfig = value.JobConfig,
                    CharacteristicValueConfig = value.CharacteristicValueConfig,
                    MeasurementConfig = value.MeasurementConfig,
                    DeviceStatus = value.DeviceStatus,
                    JobData = value.JobData,
                    KpiData = value.KpiData,
                    TimeSignal = value.TimeSignal,
                    Classification = value.Classification,
                    KeepAlive = value.KeepAlive,
                    Command = value.Command,
                    CommandResponse = value.CommandResponse,
                    ServerError = value.ServerError,
                    Will = value.Will
                };
            }
            catch (Exception exception)
            {
                // The wrapper names NhMqttTopics, the type being read, and keeps the original
                // exception as its inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttTopics)), exception);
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
        protected override NhMqttTopics ServiceToBusiness(IEntityTranslatorService service, MQTTTopicsType value)
        {
            var result = default(NhMqttTopics);

            try
            {
                // Sets the same fourteen members as the outgoing initializer; keeping the two
                // lists matched is what makes a translation there and back give equal topic
                // settings.
                result = new NhMqttTopics
                {
                    DeviceConfig = value.DeviceConfig,
                    JobConfig = value.JobConfig,
                    CharacteristicValueConfig = value.CharacteristicValueConfig,
                    MeasurementConfig = value.MeasurementConfig,
                    DeviceStatus = value.DeviceStatus,
                    JobData = value.JobData,
                    KpiData = value.KpiData,
                    TimeSignal = value.TimeSignal,
                    Classification = value.Classification,
                    KeepAlive = value.KeepAlive,
                    Command = value.Command,
                    CommandResponse = value.CommandResponse,
                    ServerError = value.ServerError,
                    Will = value.Will
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTTopicsType)), exception);
            }

            // Reached only without an exception, so callers get either a fully populated
            // NhMqttTopics or a CommunicationTranslatorException.
            return result;
        }
        #endregion
    }
}
