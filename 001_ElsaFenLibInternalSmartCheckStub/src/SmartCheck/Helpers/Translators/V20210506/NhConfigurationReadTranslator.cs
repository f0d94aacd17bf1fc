/*
 * Converts a plant configuration between its business-side form, which holds its parts in
 * collections, and the service-side ConfigurationReadType, which holds the same parts as arrays.
 * Each direction walks every collection property and hands the element array to the supplied
 * IEntityTranslatorService, so the per-element mapping is done by whatever translation the service
 * resolves for that array type. The two directions treat a missing collection differently:
 * business to service keeps null as null, while service to business turns a null array into an
 * empty list. Any exception raised while building the result is rethrown as a
 * CommunicationTranslatorException with the original as its inner exception.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    /// <summary>
    /// Keeps no fields, so each call depends only on its two arguments and the service it is given.
    /// </summary>
    public class NhConfigurationReadTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationReadType>
    {
        /// <summary>
        /// Builds the service object property by property, converting each collection with ToArray
        /// before asking the service to translate it into the matching service array type.
        /// </summary>
        protected override ConfigurationReadType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            // The try covers every step, so a failure in a nested Translate call, in ToArray, or
            // the NullReferenceException raised when value itself is null all reach the catch
            // below.
            try
            {
                // Each property is null-checked on its own, so one missing collection does not
                // stop the others. For example, if Sensors is null and Triggers holds two items,
                // Sensor comes out null and Trigger comes out as a two-element array. An empty
                // collection is not null, so it becomes an empty array. The business property
                // ExternalOutput is read under that name, not a plural form.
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
                    ExternalSource = value.ExternalSources == null ? null : service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray())
                };
            }
            catch (Exception e)
            {
                // The message names only the business type, so the inner exception e is the only
                // record of which property or element failed.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhConfigurationReadWriteType)}", e);
            }
        }

        /// <summary>
        /// Builds the business object from the service arrays: a non-null array is translated into
        /// the matching business array type and copied into a List with ToList, and a null array
        /// becomes a new empty list.
        /// </summary>
        protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationReadType value)
        {
            // As in the other direction, a null value or a failure in any nested translation
            // raises an exception inside this block and is wrapped by the catch.
            try
            {
                // Because null arrays become empty lists here but null collections stay null going
                // out, a round trip does not give back the same object. For example, Sensors set
                // to null becomes a null Sensor array, and reading it back yields an empty Sensors
                // list. Code that reads the result of this method can iterate any collection
                // without a null check.
                return new NhConfigurationReadWriteType
                {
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
                    ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new System.Collections.Generic.List<NhExternalSource>()
                };
            }
            catch (Exception e)
            {
                // The message names only the service type ConfigurationReadType, so the inner
                // exception is needed to find which array or element could not be translated.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(ConfigurationReadType)}", e);
            }
        }
    }
}
