/*
 * Converts a whole device configuration between two forms: the business form keeps each of twenty
 * entity kinds in a list, and the versioned service form carries them as arrays. Each direction
 * builds one new object in a single initializer. It hands every collection to the shared
 * translator service, so the per-element mapping is chosen by type elsewhere. The two directions
 * treat absence differently: a null list becomes a null array, but a null array becomes an empty
 * list, so a business-to-service-to-business round trip turns null into empty. Any failure is
 * rethrown as CommunicationTranslatorException naming the source type.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Pairs NhConfigurationReadWriteType with ConfigurationWriteType, and both overrides depend on
    /// the service argument to reach translators for the element types. Most properties match by
    /// singular or plural name, but Bearings maps to BearingCache and ExternalOutput has the same
    /// name on both sides. A new collection must therefore be added to both initializers by hand,
    /// or it is silently dropped in one direction.
    /// </summary>
    public class NhConfigurationWriteTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationWriteType>
    {
        /// <summary>
        /// Builds the service object from the business lists: each non-null collection is copied
        /// with ToArray, and that array is passed to service.Translate for the matching service
        /// array type, such as NhSensor items to SensorType[].
        /// </summary>
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            // Initializer members are evaluated in the order written, so an exception from any
            // nested Translate stops construction and no partly filled object is returned.
            try
            {
                // A null business list is passed through as a null array rather than an empty one,
                // so a missing collection stays distinct from an empty one. An empty list is not
                // null and still goes through Translate.
                return new ConfigurationWriteType
                {
                    BearingCache = value.Bearings == null ? null : service.Translate<BearingCacheType[]>(value.Bearings.ToArray()),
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
            catch (Exception e)
            {
                // Wraps whatever was thrown and keeps the original as the inner exception; this
                // includes a NullReferenceException when value itself is null and failures inside
                // element translators. The message names the business type, not the element or
                // property that failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhConfigurationReadWriteType)}", e);
            }
        }

        /// <summary>
        /// Builds the business object from the service arrays: each non-null array is translated to
        /// an array of the business element type and turned into a List with ToList.
        /// </summary>
        protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            // As in the other direction, a failure in any member aborts the whole object before it
            // is returned.
            try
            {
                // Unlike BusinessToService, a null array yields a new empty list, so every
                // collection property of a returned result is non-null and callers can iterate or
                // add without checks. The cost is that a null array and an empty array both arrive
                // as empty lists.
                return new NhConfigurationReadWriteType
                {
                    Bearings = value.BearingCache != null ? service.Translate<NhBearing[]>(value.BearingCache).ToList() : new System.Collections.Generic.List<NhBearing>(),
                    CharacteristicValueConfigs = value.CharacteristicValueConfig != null ? service.Translate<NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList() : new System.Collections.Generic.List<NhCharacteristicValueConfig>(),
                    CharacteristicValueConfigCharacteristicValueConfigMaps = value.CharacteristicValueConfigCharacteristicValueConfigMap != null ? service.Translate<NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
                    CharacteristicValueConfigMeasurementConfigMaps = value.CharacteristicValueConfigMeasurementConfigMap != null ? service.Translate<NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList() : new System.Collections.Generic.List<NhCharacteristicValueConfigMeasurementConfigMap>(),
                    InputConfigs = value.InputConfig != null ? service.Translate<NhInputConfig[]>(value.InputConfig).ToList() : new System.Collections.Generic.List<NhInputConfig>(),
                    JobConfigs = value.JobConfig != null ? service.Translate<NhJobConfig[]>(value.JobConfig).ToList() : new System.Collections.Generic.List<NhJobConfig>(),
                    JobConfigTriggerMaps = value.JobConfigTriggerMap != null ? service.Translate<NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList() : new System.Collections.Generic.List<NhJobConfigTriggerMap>(),
                    JobConfigValidatorMaps = value.JobConfigValidatorMap != null ? service.Translate<NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList() : new System.Collections.Generic.List<NhJobConfigValidatorMap>(),
                    MeasurementConfigs = value.MeasurementConfig != null ? service.Translate<NhMeasurementConfig[]>(value.MeasurementConfig).ToList() : new System.Collections.Generic.List<NhMeasurementConfig>(),
                    MeasuringPoints = value.MeasuringPoint != null ? service.Translate<NhMeasuringPoint[]>(value.MeasuringPoint).ToList() : new System.Collections.Generic.List<NhMeasuringPoint>(),
                    OutputConfigs = value.OutputConfig != null ? service.Translate<NhOutputConfig[]>(value.OutputConfig).ToList() : new System.Collections.Generic.List<NhOutputConfig>(),
                    LogicalInputChannels = value.LogicalInputChannel != null ? service.Translate<NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList() : new System.Collections.Generic.List<NhLogicalInputChannel>(),
                    LogicalInputChannelTypes = value.LogicalInputChannelType != null ? service.Translate<NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList() : new System.Collections.Generic.List<NhLogicalInputChannelType>(),
                    Sensors = value.Sensor != null ? service.Translate<NhSensor[]>(value.Sensor).ToList() : new System.Collections.Generic.List<NhSensor>(),
                    TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null ? service.Translate<NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhTemplateCharacteristicValueConfigMap>(),
                    Triggers = value.Trigger != null ? service.Translate<NhTrigger[]>(value.Trigger).ToList() : new System.Collections.Generic.List<NhTrigger>(),
                    Validators = value.Validator != null ? service.Translate<NhValidator[]>(value.Validator).ToList() : new System.Collections.Generic.List<NhValidator>(),
                    ExternalDevices = value.ExternalDevice != null ? service.Translate<NhExternalDevice[]>(value.ExternalDevice).ToList() : new System.Collections.Generic.List<NhExternalDevice>(),
                    ExternalOutput = value.ExternalOutput != null ? service.Translate<NhExternalOutput[]>(value.ExternalOutput).ToList() : new System.Collections.Generic.List<NhExternalOutput>(),
                    ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new System.Collections.Generic.List<NhExternalSource>(),

                };
            }
            catch (Exception e)
            {
                // The message names ConfigurationWriteType, the input type of this direction, with
                // the caught exception kept as inner.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConfigurationWriteType)}", e);
            }
        }
    }
}
