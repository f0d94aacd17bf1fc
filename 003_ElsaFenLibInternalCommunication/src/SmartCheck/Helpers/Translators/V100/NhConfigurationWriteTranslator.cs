/*
 * Converts a configuration write set between the business form, which holds each kind of
 * configuration entity as a list, and the service form, which holds them as arrays, in both
 * directions. Each collection is handed as a whole array to the translation service, which
 * converts it to the matching element array on the other side. The two directions treat absent
 * collections differently: going to the service, a null list stays null, while coming back, a null
 * array becomes an empty list. Any failure in either direction surfaces as a
 * CommunicationTranslatorException that wraps the cause.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;
    using System.Linq;

    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Exceptions;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.Communication.SmartCheckV100;
    using LibInternal.NhBusinessEntities.ReadWriteTypes;

    /// <summary>
    /// Translator class for the <see cref="NhConfigurationReadWriteType"/> type.
    /// </summary>
    public class NhConfigurationWriteTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationWriteType>
    {
        /// <summary>
        /// Translates the <see cref="NhConfigurationReadWriteType"/> to <see cref="ConfigurationWriteType"/>.
        /// </summary>
        /// <param name="service">The translation service.</param>
        /// <param name="value">The value to convert.</param>
        /// <returns>The service representation of the given business type.</returns>
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            // The whole conversion sits in one try block, so an exception from any nested
            // collection translation aborts the entire result; no partially filled
            // ConfigurationWriteType is ever returned. If a null value reached this method, the
            // first property access would throw, and that exception would also be caught and
            // wrapped below.
            try
            {
                // Each property follows the same pattern: a null business list maps to a null
                // array, so the service side can still tell a collection that was not supplied
                // from one that is empty, while a non-null list is copied with ToArray and
                // translated as a whole array to the service element type. An empty list is not
                // treated as missing: it yields an empty array that still goes through
                // service.Translate. For example, Sensors holding two entries becomes a
                // two-element array passed to Translate<SensorType[]>, whereas Sensors being null
                // leaves Sensor null without calling the service. The initializers run in the
                // order written, so the first collection that fails stops the rest from being
                // translated. The business property ExternalOutput is read under that exact name,
                // with no plural form.
                return new ConfigurationWriteType()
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
            catch (Exception ex)
            {
                // All failures are reported as one exception type whose message names the business
                // type being translated. The original exception is kept as the inner exception, so
                // the actual cause, such as a failing nested translation, is still available to
                // callers.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhConfigurationReadWriteType)), ex);
            }
        }

        /// <summary>
        /// Translates the <see cref="ConfigurationWriteType"/> to <see cref="NhConfigurationReadWriteType"/>.
        /// </summary>
        /// <param name="service">The translation service.</param>
        /// <param name="value">The value to convert.</param>
        /// <returns>The business representation of the given service type.</returns>
        protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            // As in the opposite direction, any exception thrown while building the business
            // object is caught here, so the caller receives either a complete
            // NhConfigurationReadWriteType or an exception, never a partial object.
            try
            {
                // Unlike the business-to-service direction, a null service array here becomes an
                // empty list, so every collection on the returned business object is non-null and
                // callers can iterate over it without a null check. When an array is present, it
                // is translated as a whole to the business element array type and then turned into
                // a list with ToList. For example, a ConfigurationWriteType whose Trigger is null
                // and whose Sensor holds three entries produces an empty Triggers list and a
                // Sensors list built from the translated array. As a result, a round trip from
                // business to service and back turns null lists into empty ones.
                return new NhConfigurationReadWriteType()
                               {
                                   Bearings = value.BearingCache != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhBearing[]>(value.BearingCache).ToList() : new NhBusinessEntities.BusinessEntities.NhBearing[] { }.ToList(),
                                   CharacteristicValueConfigs = value.CharacteristicValueConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList() : new NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig[] { }.ToList(),
                                   CharacteristicValueConfigCharacteristicValueConfigMaps = value.CharacteristicValueConfigCharacteristicValueConfigMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList() : new NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap[] { }.ToList(),
                                   CharacteristicValueConfigMeasurementConfigMaps = value.CharacteristicValueConfigMeasurementConfigMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList() : new NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap[] { }.ToList(),
                                   InputConfigs = value.InputConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhInputConfig[]>(value.InputConfig).ToList() : new NhBusinessEntities.BusinessEntities.NhInputConfig[] { }.ToList(),
                                   JobConfigs = value.JobConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig[]>(value.JobConfig).ToList() : new NhBusinessEntities.BusinessEntities.NhJobConfig[] { }.ToList(),
                                   JobConfigTriggerMaps = value.JobConfigTriggerMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList() : new NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap[] { }.ToList(),
                                   JobConfigValidatorMaps = value.JobConfigValidatorMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList() : new NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap[] { }.ToList(),
                                   MeasurementConfigs = value.MeasurementConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhMeasurementConfig[]>(value.MeasurementConfig).ToList() : new NhBusinessEntities.BusinessEntities.NhMeasurementConfig[] { }.ToList(),
                                   MeasuringPoints = value.MeasuringPoint != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhMeasuringPoint[]>(value.MeasuringPoint).ToList() : new NhBusinessEntities.BusinessEntities.NhMeasuringPoint[] { }.ToList(),
                                   OutputConfigs = value.OutputConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhOutputConfig[]>(value.OutputConfig).ToList() : new NhBusinessEntities.BusinessEntities.NhOutputConfig[] { }.ToList(),
                                   LogicalInputChannels = value.LogicalInputChannel != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList() : new NhBusinessEntities.BusinessEntities.NhLogicalInputChannel[] { }.ToList(),
                                   LogicalInputChannelTypes = value.LogicalInputChannelType != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList() : new NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType[] { }.ToList(),
                                   Sensors = value.Sensor != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhSensor[]>(value.Sensor).ToList() : new NhBusinessEntities.BusinessEntities.NhSensor[] { }.ToList(),
                                   TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList() : new NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap[] { }.ToList(),
                                   Triggers = value.Trigger != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhTrigger[]>(value.Trigger).ToList() : new NhBusinessEntities.BusinessEntities.NhTrigger[] { }.ToList(),
                                   Validators = value.Validator != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhValidator[]>(value.Validator).ToList() : new NhBusinessEntities.BusinessEntities.NhValidator[] { }.ToList(),
                                   ExternalDevices = value.ExternalDevice != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalDevice[]>(value.ExternalDevice).ToList() : new NhBusinessEntities.BusinessEntities.NhExternalDevice[] { }.ToList(),
                                   ExternalOutput = value.ExternalOutput != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalOutput[]>(value.ExternalOutput).ToList() : new NhBusinessEntities.BusinessEntities.NhExternalOutput[] { }.ToList(),
                                   ExternalSources = value.ExternalSource != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalSource[]>(value.ExternalSource).ToList() : new NhBusinessEntities.BusinessEntities.NhExternalSource[] { }.ToList()
                               };
            }
            catch (Exception ex)
            {
                // The message names the service type that was being translated, and the inner
                // exception holds the original cause, which keeps this direction's errors distinct
                // from those raised during business-to-service translation.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ConfigurationWriteType)), ex);
            }
        }
    }
}
