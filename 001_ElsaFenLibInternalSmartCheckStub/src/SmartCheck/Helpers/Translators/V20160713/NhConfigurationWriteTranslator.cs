/*
 * Converts a whole write configuration between NhConfigurationReadWriteType and the SmartCheck
 * V20160713 ConfigurationWriteType, one collection per entity kind. Each direction builds a new
 * object and hands every element-level conversion to the IEntityTranslatorService passed in, so
 * that service must be able to translate each array type named here. The two directions treat an
 * absent collection differently: going out, a null business list stays a null service array;
 * coming in, a null service array becomes an empty list. Any failure inside a nested translation
 * is rethrown as a CommunicationTranslatorException that names the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities;
    using NhBusinessEntities.ReadWriteTypes;
    using SmartCheckV20160713;

    /// <summary>
    /// Supplies both conversion directions for this type pair as overrides of
    /// EntityMapperTranslator, and keeps no state of its own between calls.
    /// </summary>
    public class NhConfigurationWriteTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationWriteType>
    {
        #region Protected Methods

        /// <summary>
        /// Each business list is turned into an array with ToArray and translated as a whole array
        /// type, not element by element here. A null list gives a null property, while a non-null
        /// list, even an empty one, is always sent to the service. For example, Bearings holding 3
        /// items becomes a 3-element array passed to Translate&lt;BearingCacheType[]&gt;, and if
        /// Sensors is null, Sensor stays null. A null value itself throws NullReferenceException on
        /// the first property read, and that exception is wrapped below.
        /// </summary>
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            // Covers ToArray and every nested Translate call, so callers only have to handle the
            // one wrapped exception type.
            try
            {
                // Names do not match one to one. Plural business lists map to singular service
                // arrays, and Bearings maps to BearingCache. ExternalOutput is singular on both
                // sides. Initializers run in the order written, so the first collection that
                // throws stops the rest from being translated.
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
                           ExternalSource = value.ExternalSources == null ? null : service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray())
                       };
            }
            catch (Exception exception)
            {
                // The original exception is kept as the inner exception. The message names only
                // the business type, so the inner exception is what shows which collection failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhConfigurationReadWriteType)}", exception);
            }
        }

        /// <summary>
        /// This is the inverse of BusinessToService. Each service array is translated to a business
        /// array type and then copied into a List with ToList. A null array becomes a new empty
        /// list, so no collection on the result is left null by this method. For example, an input
        /// with only Sensor set produces Sensors filled in and the other 19 lists empty. A round
        /// trip out and back therefore turns a null business list into an empty one.
        /// </summary>
        protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            // Any exception from Translate, or from ToList if Translate returns null, is caught
            // here.
            try
            {
                // The property mapping mirrors the outbound direction: BearingCache goes to
                // Bearings, and the other singular service arrays go to their plural lists.
                return new NhConfigurationReadWriteType
                       {
                           Bearings = value.BearingCache != null ? service.Translate<NhBearing[]>(value.BearingCache).ToList() : new List<NhBearing>(),
                           CharacteristicValueConfigs = value.CharacteristicValueConfig != null ? service.Translate<NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList() : new List<NhCharacteristicValueConfig>(),
                           CharacteristicValueConfigCharacteristicValueConfigMaps = value.CharacteristicValueConfigCharacteristicValueConfigMap != null ? service.Translate<NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList() : new List<NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
                           CharacteristicValueConfigMeasurementConfigMaps = value.CharacteristicValueConfigMeasurementConfigMap != null ? service.Translate<NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList() : new List<NhCharacteristicValueConfigMeasurementConfigMap>(),
                           InputConfigs = value.InputConfig != null ? service.Translate<NhInputConfig[]>(value.InputConfig).ToList() : new List<NhInputConfig>(),
                           JobConfigs = value.JobConfig != null ? service.Translate<NhJobConfig[]>(value.JobConfig).ToList() : new List<NhJobConfig>(),
                           JobConfigTriggerMaps = value.JobConfigTriggerMap != null ? service.Translate<NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList() : new List<NhJobConfigTriggerMap>(),
                           JobConfigValidatorMaps = value.JobConfigValidatorMap != null ? service.Translate<NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList() : new List<NhJobConfigValidatorMap>(),
                           MeasurementConfigs = value.MeasurementConfig != null ? service.Translate<NhMeasurementConfig[]>(value.MeasurementConfig).ToList() : new List<NhMeasurementConfig>(),
                           MeasuringPoints = value.MeasuringPoint != null ? service.Translate<NhMeasuringPoint[]>(value.MeasuringPoint).ToList() : new List<NhMeasuringPoint>(),
                           OutputConfigs = value.OutputConfig != null ? service.Translate<NhOutputConfig[]>(value.OutputConfig).ToList() : new List<NhOutputConfig>(),
                           LogicalInputChannels = value.LogicalInputChannel != null ? service.Translate<NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList() : new List<NhLogicalInputChannel>(),
                           LogicalInputChannelTypes = value.LogicalInputChannelType != null ? service.Translate<NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList() : new List<NhLogicalInputChannelType>(),
                           Sensors = value.Sensor != null ? service.Translate<NhSensor[]>(value.Sensor).ToList() : new List<NhSensor>(),
                           TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null ? service.Translate<NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList() : new List<NhTemplateCharacteristicValueConfigMap>(),
                           Triggers = value.Trigger != null ? service.Translate<NhTrigger[]>(value.Trigger).ToList() : new List<NhTrigger>(),
                           Validators = value.Validator != null ? service.Translate<NhValidator[]>(value.Validator).ToList() : new List<NhValidator>(),
                           ExternalDevices = value.ExternalDevice != null ? service.Translate<NhExternalDevice[]>(value.ExternalDevice).ToList() : new List<NhExternalDevice>(),
                           ExternalOutput = value.ExternalOutput != null ? service.Translate<NhExternalOutput[]>(value.ExternalOutput).ToList() : new List<NhExternalOutput>(),
                           ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new List<NhExternalSource>()
                       };
            }
            catch (Exception exception)
            {
                // The message names the service type, which separates inbound failures from
                // outbound ones in logs.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConfigurationWriteType)}", exception);
            }
        }

        #endregion
    }
}
