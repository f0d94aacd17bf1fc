/*
 * Copies the fourteen MQTT topic values one to one between NhMqttTopics and MQTTTopicsType, in
 * both directions. No value is transformed or translated further, so the translator service
 * parameter is not used. The two methods are exact mirrors and must be changed together. Errors
 * are rethrown as a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using JetBrains.Annotations;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMqttTopicsTranslator
        : EntityMapperTranslator<NhMqttTopics, MQTTTopicsType>
    {
        protected override MQTTTopicsType BusinessToService([NotNull] IEntityTranslatorService service, NhMqttTopics value)
        {
            try
            {
                // Each topic is assigned directly, with no null check or default. A null topic in
                // the business object therefore becomes a null topic in the contract.
                return new MQTTTopicsType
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
            catch (Exception ex)
            {
                // This catch can only be reached by a failure while reading or assigning these
                // properties. One example is a null value, whose member access raises a
                // NullReferenceException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMqttTopics)}", ex);
            }
        }

        protected override NhMqttTopics ServiceToBusiness([NotNull] IEntityTranslatorService service, MQTTTopicsType value)
        {
            try
            {
                // This mirrors BusinessToService. A property added to one method but not the other
                // is silently dropped in that direction.
                return new NhMqttTopics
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MQTTTopicsType)}", ex);
            }
        }
    }
}
