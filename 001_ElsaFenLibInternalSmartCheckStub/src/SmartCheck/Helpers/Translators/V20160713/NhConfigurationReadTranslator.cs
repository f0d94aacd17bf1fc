/*
 * Translates a whole configuration read between the business-side NhConfigurationReadWriteType,
 * which holds one collection per configuration entity, and the service-side ConfigurationReadType,
 * which holds one array per entity. Each collection is converted as a whole by calling the
 * translator service with the matching array type. The mapping of single elements is left to
 * whatever translators that service reaches. The two directions treat missing collections
 * differently: outgoing null collections stay null, while incoming null arrays become empty lists.
 * A business object that comes back without an exception therefore has every list set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using Entities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Works on the complete set of configuration collections at once, so one failing entity type
    /// fails the whole translation.
    /// </summary>
    public class NhConfigurationReadTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationReadType>
    {
        #region Protected Methods

        /// <summary>
        /// Each collection is copied with ToArray and translated in one service call that asks for
        /// the service array type. A null collection skips the service and leaves the matching
        /// array null.
        /// </summary>
        protected override ConfigurationReadType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            try
            {
                // The object initializer assigns the members in the order written, so the first
                // collection whose translation throws stops the rest and goes to the catch. No
                // partly filled ConfigurationReadType is returned.
                return new ConfigurationReadType {
                    CharacteristicValueConfig = ((value.CharacteristicValueConfigs == null) ? null : service.Translate<CharacteristicValueConfigType[]>(value.CharacteristicValueConfigs.ToArray())),
                    CharacteristicValueConfigCharacteristicValueConfigMap = ((value.CharacteristicValueConfigCharacteristicValueConfigMaps == null) ? null : service.Translate<CharacteristicValueConfigCharacteristicValueConfigMapType[]>(value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray())),
                    CharacteristicValueConfigMeasurementConfigMap = ((value.CharacteristicValueConfigMeasurementConfigMaps == null) ? null : service.Translate<CharacteristicValueConfigMeasurementConfigMapType[]>(value.CharacteristicValueConfigMeasurementConfigMaps.ToArray())),
                    InputConfig = ((value.InputConfigs == null) ? null : service.Translate<InputConfigType[]>(value.InputConfigs.ToArray())),
                    JobConfig = ((value.JobConfigs == null) ? null : service.Translate<JobConfigType[]>(value.JobConfigs.ToArray())),
                    JobConfigTriggerMap = ((value.JobConfigTriggerMaps == null) ? null : service.Translate<JobConfigTriggerMapType[]>(value.JobConfigTriggerMaps.ToArray())),
                    JobConfigValidatorMap = ((value.JobConfigValidatorMaps == null) ? null : service.Translate<JobConfigValidatorMapType[]>(value.JobConfigValidatorMaps.ToArray())),
                    MeasurementConfig = ((value.MeasurementConfigs == null) ? null : service.Translate<MeasurementConfigType[]>(value.MeasurementConfigs.ToArray())),
                    MeasuringPoint = ((value.MeasuringPoints == null) ? null : service.Translate<MeasuringPointType[]>(value.MeasuringPoints.ToArray())),
                    OutputConfig = ((value.OutputConfigs == null) ? null : service.Translate<OutputConfigType[]>(value.OutputConfigs.ToArray())),
                    LogicalInputChannel = ((value.LogicalInputChannels == null) ? null : service.Translate<LogicalInputChannelType[]>(value.LogicalInputChannels.ToArray())),
                    LogicalInputChannelType = ((value.LogicalInputChannelTypes == null) ? null : service.Translate<LogicalInputChannelTypeType[]>(value.LogicalInputChannelTypes.ToArray())),
                    Sensor = ((value.Sensors == null) ? null : service.Translate<SensorType[]>(value.Sensors.ToArray())),
                    TemplateCharacteristicValueConfigMap = ((value.TemplateCharacteristicValueConfigMaps == null) ? null : service.Translate<TemplateCharacteristicValueConfigMapType[]>(value.TemplateCharacteristicValueConfigMaps.ToArray())),
                    Trigger = ((value.Triggers == null) ? null : service.Translate<TriggerType[]>(value.Triggers.ToArray())),
                    Validator = ((value.Validators == null) ? null : service.Translate<ValidatorType[]>(value.Validators.ToArray())),
                    ExternalDevice = ((value.ExternalDevices == null) ? null : service.Translate<ExternalDeviceType[]>(value.ExternalDevices.ToArray())),
                    ExternalOutput = ((value.ExternalOutput == null) ? null : service.Translate<ExternalOutputType[]>(value.ExternalOutput.ToArray())),
                    ExternalSource = ((value.ExternalSources == null) ? null : service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()))
                };
            }
            catch (Exception e)
            {
                // The message names the business type, while the inner exception keeps the failing
                // nested translation.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhConfigurationReadWriteType)), e);
            }
        }

        /// <summary>
        /// The reverse of BusinessToService. Each non-null array is translated in one service call
        /// and turned into a list with ToList, and each null array is replaced by a new empty list.
        /// </summary>
        protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationReadType value)
        {
            try
            {
                // Example: a read with Sensor null and Trigger holding two entries yields an empty
                // Sensors list and a two-item Triggers list. Sent back out through
                // BusinessToService, that empty Sensors list is passed to the service as an empty
                // array rather than mapped to null. A null that came in therefore does not come
                // back out as null. ToList would throw if the service returned null for an array,
                // and that exception ends in the catch. ExternalOutput has the same name on both
                // sides, unlike its plural neighbours.
                return new NhConfigurationReadWriteType {
                    CharacteristicValueConfigs = (value.CharacteristicValueConfig != null ? service.Translate<Entities.NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList() : new List<Entities.NhCharacteristicValueConfig>()),
                    CharacteristicValueConfigCharacteristicValueConfigMaps = (value.CharacteristicValueConfigCharacteristicValueConfigMap != null ? service.Translate<Entities.NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList() : new List<Entities.NhCharacteristicValueConfigCharacteristicValueConfigMap>()),
                    CharacteristicValueConfigMeasurementConfigMaps = (value.CharacteristicValueConfigMeasurementConfigMap != null ? service.Translate<Entities.NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList() : new List<Entities.NhCharacteristicValueConfigMeasurementConfigMap>()),
                    InputConfigs = (value.InputConfig != null ? service.Translate<Entities.NhInputConfig[]>(value.InputConfig).ToList() : new List<Entities.NhInputConfig>()),
                    JobConfigs = (value.JobConfig != null ? service.Translate<Entities.NhJobConfig[]>(value.JobConfig).ToList() : new List<Entities.NhJobConfig>()),
                    JobConfigTriggerMaps = (value.JobConfigTriggerMap != null ? service.Translate<Entities.NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList() : new List<Entities.NhJobConfigTriggerMap>()),
                    JobConfigValidatorMaps = (value.JobConfigValidatorMap != null ? service.Translate<Entities.NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList() : new List<Entities.NhJobConfigValidatorMap>()),
                    MeasurementConfigs = (value.MeasurementConfig != null ? service.Translate<Entities.NhMeasurementConfig[]>(value.MeasurementConfig).ToList() : new List<Entities.NhMeasurementConfig>()),
                    MeasuringPoints = (value.MeasuringPoint != null ? service.Translate<Entities.NhMeasuringPoint[]>(value.MeasuringPoint).ToList() : new List<Entities.NhMeasuringPoint>()),
                    OutputConfigs = (value.OutputConfig != null ? service.Translate<Entities.NhOutputConfig[]>(value.OutputConfig).ToList() : new List<Entities.NhOutputConfig>()),
                    LogicalInputChannels = (value.LogicalInputChannel != null ? service.Translate<Entities.NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList() : new List<Entities.NhLogicalInputChannel>()),
                    LogicalInputChannelTypes = (value.LogicalInputChannelType != null ? service.Translate<Entities.NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList() : new List<Entities.NhLogicalInputChannelType>()),
                    Sensors = (value.Sensor != null ? service.Translate<Entities.NhSensor[]>(value.Sensor).ToList() : new List<Entities.NhSensor>()),
                    TemplateCharacteristicValueConfigMaps = (value.TemplateCharacteristicValueConfigMap != null ? service.Translate<Entities.NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList() : new List<Entities.NhTemplateCharacteristicValueConfigMap>()),
                    Triggers = (value.Trigger != null ? service.Translate<Entities.NhTrigger[]>(value.Trigger).ToList() : new List<Entities.NhTrigger>()),
                    Validators = (value.Validator != null ? service.Translate<Entities.NhValidator[]>(value.Validator).ToList() : new List<Entities.NhValidator>()),
                    ExternalDevices = (value.ExternalDevice != null ? service.Translate<Entities.NhExternalDevice[]>(value.ExternalDevice).ToList() : new List<Entities.NhExternalDevice>()),
                    ExternalOutput = (value.ExternalOutput != null ? service.Translate<Entities.NhExternalOutput[]>(value.ExternalOutput).ToList() : new List<Entities.NhExternalOutput>()),
                    ExternalSources = (value.ExternalSource != null ? service.Translate<Entities.NhExternalSource[]>(value.ExternalSource).ToList() : new List<Entities.NhExternalSource>())
                };
            }
            catch (Exception e)
            {
                // The message names the service type. Any nested translation or ToList failure is
                // kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ConfigurationReadType)), e);
            }

        }

        #endregion

    }
}
