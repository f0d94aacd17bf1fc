/*
 * Converts a whole configuration write set in both directions between its business form, which
 * holds lists of entities, and its contract form, which holds arrays of contract types. Each
 * collection is handed whole to the translator service, which converts it to the matching target
 * array type. This class only decides what happens to missing collections and wraps failures. The
 * two directions treat null differently: going out, a null list stays null; coming back, a null
 * array becomes an empty list. So after a round trip a null business list returns as an empty
 * list.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using System;
    using System.Linq;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    /// <summary>
    /// Plugs into the generic mapper base as the translator between NhConfigurationReadWriteType
    /// and ConfigurationWriteType. It declares no fields, so each call depends only on the service
    /// and value passed in.
    /// </summary>
    public class NhConfigurationWriteTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationWriteType>
    {
        /// <summary>
        /// Builds the contract object one property at a time. Each business list is first copied
        /// with ToArray, so the service receives an array that matches the requested array type.
        /// For example, a list of three bearings becomes a three-element array, which is translated
        /// to BearingCacheType[]. A null list is never passed to the service; the contract property
        /// is left null instead of becoming an empty array.
        /// </summary>
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            // The try covers every nested translation, so the first property that fails aborts the
            // whole object and no partly filled result is returned. A null value also lands in the
            // catch, because the first read of value.Bearings throws a NullReferenceException.
            try
            {
                // Object initializer assignments run in written order, Bearings first and
                // ExternalSources last, so the service is called for the collections in that
                // order. An empty list gets no special case: it becomes an empty array and is
                // still sent to the service. The business property for external outputs is
                // ExternalOutput, singular, unlike its neighbours.
                return new ConfigurationWriteType
                           {
                               BearingCache = value.Bearings != null ? service.Translate<BearingCacheType[]>(value.Bearings.ToArray()) : null,
                               CharacteristicValueConfig =
                                   value.CharacteristicValueConfigs != null
                                       ? service.Translate<CharacteristicValueConfigType[]>(
                                           value.CharacteristicValueConfigs.ToArray())
                                       : null,
                               CharacteristicValueConfigCharacteristicValueConfigMap =
                                   value.CharacteristicValueConfigCharacteristicValueConfigMaps != null
                                       ? service.Translate<CharacteristicValueConfigCharacteristicValueConfigMapType[]>(
                                           value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray())
                                       : null,
                               CharacteristicValueConfigMeasurementConfigMap =
                                   value.CharacteristicValueConfigMeasurementConfigMaps != null
                                       ? service.Translate<CharacteristicValueConfigMeasurementConfigMapType[]>(
                                           value.CharacteristicValueConfigMeasurementConfigMaps.ToArray())
                                       : null,
                               InputConfig =
                                   value.InputConfigs != null
                                       ? service.Translate<InputConfigType[]>(value.InputConfigs.ToArray())
                                       : null,
                               JobConfig =
                                   value.JobConfigs != null
                                       ? service.Translate<JobConfigType[]>(value.JobConfigs.ToArray())
                                       : null,
                               JobConfigTriggerMap =
                                   value.JobConfigTriggerMaps != null
                                       ? service.Translate<JobConfigTriggerMapType[]>(
                                           value.JobConfigTriggerMaps.ToArray())
                                       : null,
                               JobConfigValidatorMap =
                                   value.JobConfigValidatorMaps != null
                                       ? service.Translate<JobConfigValidatorMapType[]>(
                                           value.JobConfigValidatorMaps.ToArray())
                                       : null,
                               MeasurementConfig =
                                   value.MeasurementConfigs != null
                                       ? service.Translate<MeasurementConfigType[]>(
                                           value.MeasurementConfigs.ToArray())
                                       : null,
                               MeasuringPoint =
                                   value.MeasuringPoints != null
                                       ? service.Translate<MeasuringPointType[]>(
                                           value.MeasuringPoints.ToArray())
                                       : null,
                               OutputConfig =
                                   value.OutputConfigs != null
                                       ? service.Translate<OutputConfigType[]>(
                                           value.OutputConfigs.ToArray())
                                       : null,
                               LogicalInputChannel =
                                   value.LogicalInputChannels != null
                                       ? service.Translate<LogicalInputChannelType[]>(
                                           value.LogicalInputChannels.ToArray())
                                       : null,
                               LogicalInputChannelType =
                                   value.LogicalInputChannelTypes != null
                                       ? service.Translate<LogicalInputChannelTypeType[]>(
                                           value.LogicalInputChannelTypes.ToArray())
                                       : null,
                               Sensor =
                                   value.Sensors != null
                                       ? service.Translate<SensorType[]>(value.Sensors.ToArray())
                                       : null,
                               TemplateCharacteristicValueConfigMap =
                                   value.TemplateCharacteristicValueConfigMaps != null
                                       ? service.Translate<TemplateCharacteristicValueConfigMapType[]>(
                                           value.TemplateCharacteristicValueConfigMaps.ToArray())
                                       : null,
                               Trigger =
                                   value.Triggers != null
                                       ? service.Translate<TriggerType[]>(value.Triggers.ToArray())
                                       : null,
                               Validator =
                                   value.Validators != null
                                       ? service.Translate<ValidatorType[]>(value.Validators.ToArray())
                                       : null,
                               ExternalDevice =
                                   value.ExternalDevices != null
                                       ? service.Translate<ExternalDeviceType[]>(value.ExternalDevices.ToArray())
                                       : null,
                               ExternalOutput =
                                   value.ExternalOutput != null
                                        ? service.Translate<ExternalOutputType[]>(value.ExternalOutput.ToArray())
                                        : null,
                               ExternalSource =
                                   value.ExternalSources != null
                                       ? service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray())
                                       : null
                           };
            }
            catch (Exception exc)
            {
                // Any exception is rethrown as CommunicationTranslatorException, with the original
                // kept as the inner exception. That includes one thrown by a nested translation,
                // which may itself already be a CommunicationTranslatorException, so the chain can
                // nest several levels deep. The message names the source type through typeof,
                // which renders as its full name, for example Cannot translate
                // ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhConfigurationReadWriteType.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhConfigurationReadWriteType)}",
                    exc);
            }
        }

        /// <summary>
        /// Reverses the mapping: each contract array is translated to an array of the matching
        /// business entity and then turned into a List with ToList. Unlike the other direction, a
        /// null array yields a new empty list, so on success every list on the returned object is
        /// non-null and callers can enumerate or add to it without a null check. For example,
        /// Sensor null comes back as an empty Sensors list, while a three-element Sensor array
        /// comes back as a three-element list.
        /// </summary>
        protected override NhConfigurationReadWriteType ServiceToBusiness(
            IEntityTranslatorService service,
            ConfigurationWriteType value)
        {
            // Wraps the whole build, so each of these surfaces as one
            // CommunicationTranslatorException: a null value, a failing element translation, or a
            // null array returned by the service (which makes ToList throw).
            try
            {
                // Each empty list is a fresh instance, so the returned object shares no list with
                // any other result. The entity types carry the NhBusinessEntities.BusinessEntities
                // prefix because that namespace is not imported in this file; only ReadWriteTypes
                // is.
                return new NhConfigurationReadWriteType
                           {
                               Bearings = value.BearingCache != null
                                              ? service.Translate<NhBusinessEntities.BusinessEntities.NhBearing[]>(
                                                  value.BearingCache).ToList()
                                              : new System.Collections.Generic.List<
                                                  NhBusinessEntities.BusinessEntities.NhBearing>(),
                               CharacteristicValueConfigs =
                                   value.CharacteristicValueConfig != null
                                       ? service
                                           .Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig[
                                           ]>(value.CharacteristicValueConfig).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(),
                               CharacteristicValueConfigCharacteristicValueConfigMaps =
                                   value.CharacteristicValueConfigCharacteristicValueConfigMap != null
                                       ? service
                                           .Translate<NhBusinessEntities.BusinessEntities
                                                          .NhCharacteristicValueConfigCharacteristicValueConfigMap[
                                           ]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities
                                               .NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
                               CharacteristicValueConfigMeasurementConfigMaps =
                                   value.CharacteristicValueConfigMeasurementConfigMap != null
                                       ? service
                                           .Translate<NhBusinessEntities.BusinessEntities
                                                          .NhCharacteristicValueConfigMeasurementConfigMap[]>(
                                               value.CharacteristicValueConfigMeasurementConfigMap).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities
                                               .NhCharacteristicValueConfigMeasurementConfigMap>(),
                               InputConfigs =
                                   value.InputConfig != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhInputConfig[]>(
                                           value.InputConfig).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhInputConfig>(),
                               JobConfigs =
                                   value.JobConfig != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig[]>(
                                           value.JobConfig).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhJobConfig>(),
                               JobConfigTriggerMaps =
                                   value.JobConfigTriggerMap != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap[
                                       ]>(value.JobConfigTriggerMap).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap>(),
                               JobConfigValidatorMaps =
                                   value.JobConfigValidatorMap != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap[
                                       ]>(value.JobConfigValidatorMap).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap>(),
                               MeasurementConfigs =
                                   value.MeasurementConfig != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhMeasurementConfig[]>(
                                           value.MeasurementConfig).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhMeasurementConfig>(),
                               MeasuringPoints =
                                   value.MeasuringPoint != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhMeasuringPoint[]>(
                                           value.MeasuringPoint).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhMeasuringPoint>(),
                               OutputConfigs =
                                   value.OutputConfig != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhOutputConfig[]>(
                                           value.OutputConfig).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhOutputConfig>(),
                               LogicalInputChannels =
                                   value.LogicalInputChannel != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhLogicalInputChannel[
                                       ]>(value.LogicalInputChannel).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhLogicalInputChannel>(),
                               LogicalInputChannelTypes =
                                   value.LogicalInputChannelType != null
                                       ? service
                                           .Translate<NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType[
                                           ]>(value.LogicalInputChannelType).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType>(),
                               Sensors =
                                   value.Sensor != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhSensor[]>(
                                           value.Sensor).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhSensor>(),
                               TemplateCharacteristicValueConfigMaps =
                                   value.TemplateCharacteristicValueConfigMap != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities
                                                               .NhTemplateCharacteristicValueConfigMap[]>(
                                               value.TemplateCharacteristicValueConfigMap).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities
                                               .NhTemplateCharacteristicValueConfigMap>(),
                               Triggers =
                                   value.Trigger != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhTrigger[]>(
                                           value.Trigger).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhTrigger>(),
                               Validators =
                                   value.Validator != null
                                       ? service
                                           .Translate<NhBusinessEntities.BusinessEntities.NhValidator[]>(value.Validator)
                                           .ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhValidator>(),
                               ExternalDevices =
                                   value.ExternalDevice != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalDevice[]>(
                                           value.ExternalDevice).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhExternalDevice>(),
                               ExternalOutput =
                                   value.ExternalOutput != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalOutput[]>(
                                           value.ExternalOutput).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhExternalOutput>(),
                               ExternalSources =
                                   value.ExternalSource != null
                                       ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalSource[]>(
                                           value.ExternalSource).ToList()
                                       : new System.Collections.Generic.List<
                                           NhBusinessEntities.BusinessEntities.NhExternalSource>()
                           };
            }
            catch (Exception exc)
            {
                // Mirrors the wrap in the other direction but names ConfigurationWriteType, so the
                // message shows which direction failed.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ConfigurationWriteType)}",
                    exc);
            }
        }
    }
}
