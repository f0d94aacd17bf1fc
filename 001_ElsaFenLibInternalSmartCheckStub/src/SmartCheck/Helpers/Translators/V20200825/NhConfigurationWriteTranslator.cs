/*
 * Converts a configuration write set in both directions between the business form, which holds
 * lists of entities, and the service form, which holds arrays. Element conversion is delegated to
 * service.Translate, one call per collection. The two directions treat a missing collection
 * differently. BusinessToService keeps a null collection as null. ServiceToBusiness turns a null
 * array into a new empty list, so a null collection sent out and read back returns as empty rather
 * than null. Either direction wraps any exception in CommunicationTranslatorException, keeps the
 * cause as the inner exception and names the source type in the message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Translation from <see cref="NhConfigurationReadWriteType"/> to <see cref="ConfigurationWriteType"/> and vice versa.
    /// </summary>
    public class NhConfigurationWriteTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationWriteType>
    {
        /// <summary>
        /// Builds the service object one property at a time across twenty collections. A null
        /// business collection stays null. A non-null collection is copied into an array with
        /// ToArray and passed to service.Translate with the matching service array type. For
        /// example, a Sensors list of three NhSensor items becomes the SensorType[] that Translate
        /// produces for that three-element array. If value itself is null, the first read of
        /// value.Bearings throws inside the try and surfaces as a CommunicationTranslatorException.
        /// </summary>
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            // The try spans every nested Translate call, so a failure in any one collection
            // abandons the whole object and no partly filled ConfigurationWriteType is returned.
            try
            {
                // Business properties have plural names and map onto singular service properties.
                // The exceptions are Bearings, which maps to BearingCache, and ExternalOutput,
                // which has the same name on both sides. Keep these pairings in step with the
                // reverse mapping in ServiceToBusiness when adding or renaming a collection.
                return new ConfigurationWriteType()
                {
                    BearingCache = value.Bearings == null
                        ? null
                        : service.Translate<BearingCacheType[]>(value.Bearings.ToArray()),
                    CharacteristicValueConfig = value.CharacteristicValueConfigs == null
                        ? null
                        : service.Translate<CharacteristicValueConfigType[]>(value.CharacteristicValueConfigs.ToArray()),
                    CharacteristicValueConfigCharacteristicValueConfigMap = value.CharacteristicValueConfigCharacteristicValueConfigMaps == null
                        ? null
                        : service.Translate<CharacteristicValueConfigCharacteristicValueConfigMapType[]>(value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray()),
                    CharacteristicValueConfigMeasurementConfigMap = value.CharacteristicValueConfigMeasurementConfigMaps == null
                        ? null
                        : service.Translate<CharacteristicValueConfigMeasurementConfigMapType[]>(value.CharacteristicValueConfigMeasurementConfigMaps.ToArray()),
                    InputConfig = value.InputConfigs == null
                        ? null
                        : service.Translate<InputConfigType[]>(value.InputConfigs.ToArray()),
                    JobConfig = value.JobConfigs == null
                        ? null
                        : service.Translate<JobConfigType[]>(value.JobConfigs.ToArray()),
                    JobConfigTriggerMap = value.JobConfigTriggerMaps == null
                        ? null
                        : service.Translate<JobConfigTriggerMapType[]>(value.JobConfigTriggerMaps.ToArray()),
                    JobConfigValidatorMap = value.JobConfigValidatorMaps == null
                        ? null
                        : service.Translate<JobConfigValidatorMapType[]>(value.JobConfigValidatorMaps.ToArray()),
                    MeasurementConfig = value.MeasurementConfigs == null
                        ? null
                        : service.Translate<MeasurementConfigType[]>(value.MeasurementConfigs.ToArray()),
                    MeasuringPoint = value.MeasuringPoints == null
                        ? null
                        : service.Translate<MeasuringPointType[]>(value.MeasuringPoints.ToArray()),
                    OutputConfig = value.OutputConfigs == null
                        ? null
                        : service.Translate<OutputConfigType[]>(value.OutputConfigs.ToArray()),
                    LogicalInputChannel = value.LogicalInputChannels == null
                        ? null
                        : service.Translate<LogicalInputChannelType[]>(value.LogicalInputChannels.ToArray()),
                    LogicalInputChannelType = value.LogicalInputChannelTypes == null
                        ? null
                        : service.Translate<LogicalInputChannelTypeType[]>(value.LogicalInputChannelTypes.ToArray()),
                    Sensor = value.Sensors == null
                        ? null
                        : service.Translate<SensorType[]>(value.Sensors.ToArray()),
                    TemplateCharacteristicValueConfigMap = value.TemplateCharacteristicValueConfigMaps == null
                        ? null
                        : service.Translate<TemplateCharacteristicValueConfigMapType[]>(value.TemplateCharacteristicValueConfigMaps.ToArray()),
                    Trigger = value.Triggers == null
                        ? null
                        : service.Translate<TriggerType[]>(value.Triggers.ToArray()),
                    Validator = value.Validators == null
                        ? null
                        : service.Translate<ValidatorType[]>(value.Validators.ToArray()),
                    ExternalDevice = value.ExternalDevices == null
                        ? null
                        : service.Translate<ExternalDeviceType[]>(value.ExternalDevices.ToArray()),
                    ExternalOutput = value.ExternalOutput == null
                        ? null
                        : service.Translate<ExternalOutputType[]>(value.ExternalOutput.ToArray()),
                    ExternalSource = value.ExternalSources == null
                        ? null
                        : service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),
                };
            }
            catch (Exception ex)
            {
                // The message names only the business type, not which of the twenty collections
                // failed; the inner exception carries that detail.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhConfigurationReadWriteType)}", ex);
            }
        }

        /// <summary>
        /// Reverse direction. Each non-null service array goes to service.Translate with the
        /// matching business element array type and is turned into a List with ToList. Each null
        /// array becomes a fresh empty List of the right element type. As a result, none of the
        /// twenty collections on the returned object is null. This differs from BusinessToService,
        /// where null stays null.
        /// </summary>
        protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            // As in the other direction, a throw from any of the twenty conversions, or from
            // reading a property of a null value, leaves through the catch below.
            try
            {
                // Element types carry the NhBusinessEntities.BusinessEntities prefix because only
                // the ReadWriteTypes namespace is imported in this file. The prefix resolves
                // through the enclosing ElsaFen.LibInternal namespace.
                return new NhConfigurationReadWriteType()
                {
                    Bearings = value.BearingCache != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhBearing[]>(value.BearingCache).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhBearing>(),
                    CharacteristicValueConfigs = value.CharacteristicValueConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(),
                    CharacteristicValueConfigCharacteristicValueConfigMaps = value.CharacteristicValueConfigCharacteristicValueConfigMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
                    CharacteristicValueConfigMeasurementConfigMaps = value.CharacteristicValueConfigMeasurementConfigMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap>(),
                    InputConfigs = value.InputConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhInputConfig[]>(value.InputConfig).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhInputConfig>(),
                    JobConfigs = value.JobConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig[]>(value.JobConfig).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhJobConfig>(),
                    JobConfigTriggerMaps = value.JobConfigTriggerMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap>(),
                    JobConfigValidatorMaps = value.JobConfigValidatorMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap>(),
                    MeasurementConfigs = value.MeasurementConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhMeasurementConfig[]>(value.MeasurementConfig).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhMeasurementConfig>(),
                    MeasuringPoints = value.MeasuringPoint != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhMeasuringPoint[]>(value.MeasuringPoint).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhMeasuringPoint>(),
                    OutputConfigs = value.OutputConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhOutputConfig[]>(value.OutputConfig).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhOutputConfig>(),
                    LogicalInputChannels = value.LogicalInputChannel != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhLogicalInputChannel>(),
                    LogicalInputChannelTypes = value.LogicalInputChannelType != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType>(),
                    Sensors = value.Sensor != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhSensor[]>(value.Sensor).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhSensor>(),
                    TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap>(),
                    Triggers = value.Trigger != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhTrigger[]>(value.Trigger).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhTrigger>(),
                    Validators = value.Validator != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhValidator[]>(value.Validator).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhValidator>(),
                    ExternalDevices = value.ExternalDevice != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalDevice[]>(value.ExternalDevice).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhExternalDevice>(),
                    ExternalOutput = value.ExternalOutput != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalOutput[]>(value.ExternalOutput).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhExternalOutput>(),
                    ExternalSources = value.ExternalSource != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalSource[]>(value.ExternalSource).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhExternalSource>(),
                };
            }
            catch (Exception ex)
            {
                // Wraps failures the same way as BusinessToService, naming ConfigurationWriteType
                // in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConfigurationWriteType)}", ex);
            }
        }
    }
}
