/*
 * Converts a whole device configuration between the business read/write container and the version
 * 20150930 ConfigurationReadType. It covers nineteen collections: characteristic values and their
 * maps, measurements, jobs with their triggers and validators, inputs, outputs, sensors, measuring
 * points, logical channels, templates, and external devices, outputs and sources. Each collection
 * is translated as one array through the shared translator service, so element mapping stays in
 * the per-entity translators. The two directions treat absent collections differently: going out,
 * a null list stays null; coming in, a null array becomes an empty list.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// Pairs the business read/write container with the service read type. Both methods set the
    /// same nineteen collections, so adding a collection means touching both initializers.
    /// </summary>
    public class NhConfigurationReadTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationReadType>
    {
        /// <summary>
        /// Each business list is turned into an array with ToArray because the service type holds
        /// arrays. The array type requested from Translate, for example SensorType[], tells the
        /// service what each element should become.
        /// </summary>
        protected override ConfigurationReadType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            try
            {
                    // A null list yields a null field rather than an empty array, so an absent
                    // collection stays absent in the service object. For example, Sensors null
                    // gives Sensor null, while Sensors with two items sends a two-element array to
                    // Translate<SensorType[]>. An empty list is not treated as absent and is still
                    // passed to the translator service.
                    return new ConfigurationReadType
                    {
                        CharacteristicValueConfig = value.CharacteristicValueConfigs == null ? null : service.Translate<CharacteristicValueConfigType[]>(value.CharacteristicValueConfigs.ToArray()),
                        CharacteristicValueConfigCharacteristicValueConfigMap = value.CharacteristicValueConfigCharacteristicValueConfigMaps == null ? null : service.Translate<CharacteristicValueConfigCharacteristicValueConfigMapType[]>(value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray()),
                        CharacteristicValueConfigMeasurementConfigMap = value.CharacteristicValueConfigMeasurementConfigMaps == null ? null : service.Translate<CharacteristicValueConfigMeasurementConfigMapType[]>(value.CharacteristicValueConfigMeasurementConfigMaps.ToArray()),
                        InputConfig = value.InputConfigs == null ? null : service.Translate<InputConfigType[]>(value.InputConfigs.ToArray()),
                        JobConfig = value.JobConfigs == null ? null : service.Translate<JobConfigType[]>(value.JobConfigs.ToArray()),
                        JobConfigTriggerMap = value.JobConfigTriggerMaps == null ? null : service.Translate<JobConfigTriggerMapType[]>(value.JobConfigTriggerMaps.ToArray()),
                        JobConfigValidatorMap = value.JobConfigValidatorMaps == null ? null : service.Translate<JobConfigValidatorMapType[]>(value.JobConfigValidatorMaps.ToArray()),
                        MeasurementConfig = value.MeasurementConfigs == null ? null : service.Translate<MeasurementConfigType[]>(value.MeasurementConfigs.ToArray()),
                        MeasuringPoint = value.MeasuringPoints == null ? null : service.Translate<MeasuringPointType[]>(value.MeasuringPoints.ToArray()),
                        OutputConfig = value.OutputConfigs == null ? null : service.Translate<OutputConfigType[]>(value.OutputConfigs.ToArray()),
                        LogicalInputChannel = value.LogicalInputChannels == null ? null : service.Translate<LogicalInputChannelType[]>(value.LogicalInputChannels.ToArray()),
                        LogicalInputChannelType = value.LogicalInputChannelTypes == null ? null : service.Translate<LogicalInputChannelTypeType[]>(value.LogicalInputChannelTypes.ToArray()),
                        Sensor = value.Sensors == null ? null : service.Translate<SensorType[]>(value.Sensors.ToArray()),
                        TemplateCharacteristicValueConfigMap = value.TemplateCharacteristicValueConfigMaps == null ? null : service.Translate<TemplateCharacteristicValueConfigMapType[]>(value.TemplateCharacteristicValueConfigMaps.ToArray()),
                        Trigger = value.Triggers == null ? null : service.Translate<TriggerType[]>(value.Triggers.ToArray()),
                        Validator = value.Validators == null ? null : service.Translate<ValidatorType[]>(value.Validators.ToArray()),

                        ExternalDevice = value.ExternalDevices == null ? null : service.Translate<ExternalDeviceType[]>(value.ExternalDevices.ToArray()),
                        ExternalOutput = value.ExternalOutput == null ? null : service.Translate<ExternalOutputType[]>(value.ExternalOutput.ToArray()),
                        ExternalSource = value.ExternalSources == null ? null : service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),
                    };
            }
            catch (Exception exception)
            {
                // One failing element in any collection aborts the whole translation, and no
                // partial ConfigurationReadType is returned. The message names only the container
                // type, so the detail of which element failed sits in the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhConfigurationReadWriteType)}", exception);
            }
        }

        /// <summary>
        /// This direction never leaves a collection null: a missing array becomes a new empty list,
        /// so business code can enumerate or add to every collection without null checks. A
        /// business configuration with a null list therefore comes back from a round trip through
        /// both methods with an empty list, not null.
        /// </summary>
        protected override NhConfigurationReadWriteType ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ConfigurationReadType value)
        {
            try
            {
                // Each present array is translated to a business array, then ToList copies it into
                // a new List. For example, a Trigger array of three entries becomes a Triggers
                // list built from the translated array, while a null Validator array gives an
                // empty Validators list.
                return new NhConfigurationReadWriteType
                {
                    CharacteristicValueConfigs = (value.CharacteristicValueConfig != null) ? service.Translate<NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList() : new System.Collections.Generic.List<NhCharacteristicValueConfig>(),
                    CharacteristicValueConfigCharacteristicValueConfigMaps = (value.CharacteristicValueConfigCharacteristicValueConfigMap != null) ? service.Translate<NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
                    CharacteristicValueConfigMeasurementConfigMaps = (value.CharacteristicValueConfigMeasurementConfigMap != null) ? service.Translate<NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList() : new System.Collections.Generic.List<NhCharacteristicValueConfigMeasurementConfigMap>(),
                    InputConfigs = (value.InputConfig != null) ? service.Translate<NhInputConfig[]>(value.InputConfig).ToList() : new System.Collections.Generic.List<NhInputConfig>(),
                    JobConfigs = (value.JobConfig != null) ? service.Translate<NhJobConfig[]>(value.JobConfig).ToList() : new System.Collections.Generic.List<NhJobConfig>(),
                    JobConfigTriggerMaps = (value.JobConfigTriggerMap != null) ? service.Translate<NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList() : new System.Collections.Generic.List<NhJobConfigTriggerMap>(),
                    JobConfigValidatorMaps = (value.JobConfigValidatorMap != null) ? service.Translate<NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList() : new System.Collections.Generic.List<NhJobConfigValidatorMap>(),
                    MeasurementConfigs = (value.MeasurementConfig != null) ? service.Translate<NhMeasurementConfig[]>(value.MeasurementConfig).ToList() : new System.Collections.Generic.List<NhMeasurementConfig>(),
                    MeasuringPoints = (value.MeasuringPoint != null) ? service.Translate<NhMeasuringPoint[]>(value.MeasuringPoint).ToList() : new System.Collections.Generic.List<NhMeasuringPoint>(),
                    OutputConfigs = (value.OutputConfig != null) ? service.Translate<NhOutputConfig[]>(value.OutputConfig).ToList() : new System.Collections.Generic.List<NhOutputConfig>(),
                    LogicalInputChannels = (value.LogicalInputChannel != null) ? service.Translate<NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList() : new System.Collections.Generic.List<NhLogicalInputChannel>(),
                    LogicalInputChannelTypes = (value.LogicalInputChannelType != null) ? service.Translate<NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList() : new System.Collections.Generic.List<NhLogicalInputChannelType>(),
                    Sensors = (value.Sensor != null) ? service.Translate<NhSensor[]>(value.Sensor).ToList() : new System.Collections.Generic.List<NhSensor>(),
                    TemplateCharacteristicValueConfigMaps = (value.TemplateCharacteristicValueConfigMap != null) ? service.Translate<NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhTemplateCharacteristicValueConfigMap>(),
                    Triggers = (value.Trigger != null) ? service.Translate<NhTrigger[]>(value.Trigger).ToList() : new System.Collections.Generic.List<NhTrigger>(),
                    Validators = (value.Validator != null) ? service.Translate<NhValidator[]>(value.Validator).ToList() : new System.Collections.Generic.List<NhValidator>(),

                    ExternalDevices = (value.ExternalDevice != null) ? service.Translate<NhExternalDevice[]>(value.ExternalDevice).ToList() : new System.Collections.Generic.List<NhExternalDevice>(),
                    ExternalOutput = (value.ExternalOutput != null) ? service.Translate<NhExternalOutput[]>(value.ExternalOutput).ToList() : new System.Collections.Generic.List<NhExternalOutput>(),
                    ExternalSources = (value.ExternalSource != null) ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new System.Collections.Generic.List<NhExternalSource>()
                };
            }
            catch (Exception exception)
            {
                // Same wrap as the outgoing direction, but the message names
                // ConfigurationReadType, which marks the service-to-business direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConfigurationReadType)}", exception);
            }
        }
    }
}
