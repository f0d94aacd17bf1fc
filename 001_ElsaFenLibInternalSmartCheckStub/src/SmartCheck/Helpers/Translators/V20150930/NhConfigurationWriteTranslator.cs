/*
 * Converts a whole configuration, in both directions, between the business aggregate
 * NhConfigurationReadWriteType and the SmartCheckV20150930 ConfigurationWriteType message. The
 * class maps no individual fields. Each collection is handed whole to the IEntityTranslatorService
 * with an array target type, so the mapping of bearings, sensors, triggers and the other entities
 * lives in whatever per-entity translators that service resolves. The two directions treat nulls
 * differently. Going out, a null list stays null. Coming in, a null array becomes an empty list.
 * So a business object with a null list comes back from a round trip with an empty list instead.
 * Any failure is rethrown as CommunicationTranslatorException, with the original as the inner
 * exception.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// The two overrides are the two directions for this type pair. Each receives the translator
    /// service and uses it for every nested collection. A collection added to either side needs a
    /// matching line in both methods, or it is silently dropped in one direction.
    /// </summary>
    public class NhConfigurationWriteTranslator :
        EntityMapperTranslator<NhConfigurationReadWriteType, SmartCheckV20150930.ConfigurationWriteType>
    {
        /// <summary>
        /// Builds the message by testing each business list for null. A null list leaves the
        /// matching message field null. A non-null list is copied with ToArray and passed to
        /// service.Translate with the message's array type. An empty list therefore still reaches
        /// the service, as an empty array. For example, Bearings = null and Sensors holding two
        /// items give BearingCache = null, while Sensor is whatever the service returns for a
        /// two-element NhSensor-side array.
        /// </summary>
        protected override SmartCheckV20150930.ConfigurationWriteType BusinessToService(
            IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            // The translations run as part of one object initializer. Any exception from a nested
            // translator, even one for a single element of one collection, abandons the whole
            // message, and no partly filled ConfigurationWriteType is returned.
            try
            {
                // Initializers run top to bottom, so the translation calls happen in the order
                // written. A failure in one means later collections are never translated. Business
                // properties are plural and message fields singular, apart from ExternalOutput,
                // which has the same name on both sides. Keep that in mind when matching the
                // pairs.
                return new SmartCheckV20150930.ConfigurationWriteType()
                {
                    BearingCache = value.Bearings == null
                        ? null
                        : service.Translate<SmartCheckV20150930.BearingCacheType[]>(value.Bearings.ToArray()),
                    CharacteristicValueConfig = value.CharacteristicValueConfigs == null
                        ? null
                        : service.Translate<SmartCheckV20150930.CharacteristicValueConfigType[]>(
                            value.CharacteristicValueConfigs.ToArray()),
                    CharacteristicValueConfigCharacteristicValueConfigMap =
                        value.CharacteristicValueConfigCharacteristicValueConfigMaps == null
                            ? null
                            : service
                                .Translate<SmartCheckV20150930.CharacteristicValueConfigCharacteristicValueConfigMapType[]>(
                                    value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray()),
                    CharacteristicValueConfigMeasurementConfigMap =
                        value.CharacteristicValueConfigMeasurementConfigMaps == null
                            ? null
                            : service
                                .Translate<SmartCheckV20150930.CharacteristicValueConfigMeasurementConfigMapType[]>(
                                    value.CharacteristicValueConfigMeasurementConfigMaps.ToArray()),
                    InputConfig = value.InputConfigs == null
                        ? null
                        : service.Translate<SmartCheckV20150930.InputConfigType[]>(value.InputConfigs.ToArray()),
                    JobConfig = value.JobConfigs == null
                        ? null
                        : service.Translate<SmartCheckV20150930.JobConfigType[]>(value.JobConfigs.ToArray()),
                    JobConfigTriggerMap = value.JobConfigTriggerMaps == null
                        ? null
                        : service.Translate<SmartCheckV20150930.JobConfigTriggerMapType[]>(
                            value.JobConfigTriggerMaps.ToArray()),
                    JobConfigValidatorMap = value.JobConfigValidatorMaps == null
                        ? null
                        : service.Translate<SmartCheckV20150930.JobConfigValidatorMapType[]>(
                            value.JobConfigValidatorMaps.ToArray()),
                    MeasurementConfig = value.MeasurementConfigs == null
                        ? null
                        : service.Translate<SmartCheckV20150930.MeasurementConfigType[]>(
                            value.MeasurementConfigs.ToArray()),
                    MeasuringPoint = value.MeasuringPoints == null
                        ? null
                        : service.Translate<SmartCheckV20150930.MeasuringPointType[]>(
                            value.MeasuringPoints.ToArray()),
                    OutputConfig = value.OutputConfigs == null
                        ? null
                        : service.Translate<SmartCheckV20150930.OutputConfigType[]>(value.OutputConfigs.ToArray()),
                    LogicalInputChannel = value.LogicalInputChannels == null
                        ? null
                        : service.Translate<SmartCheckV20150930.LogicalInputChannelType[]>(
                            value.LogicalInputChannels.ToArray()),
                    LogicalInputChannelType = value.LogicalInputChannelTypes == null
                        ? null
                        : service.Translate<SmartCheckV20150930.LogicalInputChannelTypeType[]>(
                            value.LogicalInputChannelTypes.ToArray()),
                    Sensor = value.Sensors == null
                        ? null
                        : service.Translate<SmartCheckV20150930.SensorType[]>(value.Sensors.ToArray()),
                    TemplateCharacteristicValueConfigMap = value.TemplateCharacteristicValueConfigMaps == null
                        ? null
                        : service
                            .Translate<SmartCheckV20150930.TemplateCharacteristicValueConfigMapType[]>(
                                value.TemplateCharacteristicValueConfigMaps.ToArray()),
                    Trigger = value.Triggers == null
                        ? null
                        : service.Translate<SmartCheckV20150930.TriggerType[]>(value.Triggers.ToArray()),
                    Validator = value.Validators == null
                        ? null
                        : service.Translate<SmartCheckV20150930.ValidatorType[]>(value.Validators.ToArray()),
                    ExternalDevice = value.ExternalDevices == null
                        ? null
                        : service.Translate<SmartCheckV20150930.ExternalDeviceType[]>(value.ExternalDevices.ToArray()),
                    ExternalOutput = value.ExternalOutput == null
                        ? null
                        : service.Translate<SmartCheckV20150930.ExternalOutputType[]>(value.ExternalOutput.ToArray()),
                    ExternalSource = value.ExternalSources == null
                        ? null
                        : service.Translate<SmartCheckV20150930.ExternalSourceType[]>(value.ExternalSources.ToArray()),
                };
            }
            catch (Exception e)
            {
                // The message names the business type being converted. The inner exception carries
                // the actual nested failure, such as an element translator's own
                // CommunicationTranslatorException.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhConfigurationReadWriteType)}", e);
            }
        }

        /// <summary>
        /// Builds the business aggregate from the message so that every collection on the result is
        /// non-null. A null array becomes a new empty List of the entity type. A non-null array is
        /// passed to service.Translate with the business array type, and the result is wrapped with
        /// ToList. Callers can therefore enumerate any property without a null check. For example,
        /// BearingCache = null and Sensor with three elements give an empty Bearings list and a
        /// Sensors list built from the service's result for those three.
        /// </summary>
        protected override NhConfigurationReadWriteType ServiceToBusiness(
            IEntityTranslatorService service,
            SmartCheckV20150930.ConfigurationWriteType value)
        {
            // As in the other direction, a failure anywhere in the initializer discards the whole
            // object. That includes a translation of one collection or a ToList call.
            try
            {
                // ToList is applied to the array the service returns. If the service ever returned
                // null, Enumerable.ToList would throw ArgumentNullException, and the catch below
                // would wrap it. The fresh empty lists in the null branches are separate instances
                // per property, so adding to one does not affect another.
                return new NhConfigurationReadWriteType()
                {
                    Bearings = value.BearingCache != null
                        ? service.Translate<BusinessEntities.NhBearing[]>(value.BearingCache).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhBearing>(),
                    CharacteristicValueConfigs = value.CharacteristicValueConfig != null
                        ? service.Translate<BusinessEntities.NhCharacteristicValueConfig[]>(
                            value.CharacteristicValueConfig).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhCharacteristicValueConfig>(),
                    CharacteristicValueConfigCharacteristicValueConfigMaps =
                        value.CharacteristicValueConfigCharacteristicValueConfigMap != null
                            ? service
                                .Translate<BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap
                                    []>(
                                    value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList()
                            : new System.Collections
                                .Generic.List<BusinessEntities
                                    .NhCharacteristicValueConfigCharacteristicValueConfigMap
                                >(),
                    CharacteristicValueConfigMeasurementConfigMaps =
                        value.CharacteristicValueConfigMeasurementConfigMap != null
                            ? service
                                .Translate<BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap[]
                                >(value
                                    .CharacteristicValueConfigMeasurementConfigMap).ToList()
                            : new System.Collections.Generic.List<
                                BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap>(),
                    InputConfigs = value.InputConfig != null
                        ? service.Translate<BusinessEntities.NhInputConfig[]>(value.InputConfig).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhInputConfig>(),
                    JobConfigs = value.JobConfig != null
                        ? service.Translate<BusinessEntities.NhJobConfig[]>(value.JobConfig).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhJobConfig>(),
                    JobConfigTriggerMaps = value.JobConfigTriggerMap != null
                        ? service.Translate<BusinessEntities.NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap)
                            .ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhJobConfigTriggerMap>(),
                    JobConfigValidatorMaps = value.JobConfigValidatorMap != null
                        ? service.Translate<BusinessEntities.NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap)
                            .ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhJobConfigValidatorMap>(),
                    MeasurementConfigs = value.MeasurementConfig != null
                        ? service.Translate<BusinessEntities.NhMeasurementConfig[]>(value.MeasurementConfig)
                            .ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhMeasurementConfig>(),
                    MeasuringPoints = value.MeasuringPoint != null
                        ? service.Translate<BusinessEntities.NhMeasuringPoint[]>(value.MeasuringPoint).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhMeasuringPoint>(),
                    OutputConfigs = value.OutputConfig != null
                        ? service.Translate<BusinessEntities.NhOutputConfig[]>(value.OutputConfig).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhOutputConfig>(),
                    LogicalInputChannels = value.LogicalInputChannel != null
                        ? service.Translate<BusinessEntities.NhLogicalInputChannel[]>(value.LogicalInputChannel)
                            .ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhLogicalInputChannel>(),
                    LogicalInputChannelTypes = value.LogicalInputChannelType != null
                        ? service.Translate<BusinessEntities.NhLogicalInputChannelType[]>(value
                            .LogicalInputChannelType).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhLogicalInputChannelType>(),
                    Sensors = value.Sensor != null
                        ? service.Translate<BusinessEntities.NhSensor[]>(value.Sensor).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhSensor>(),
                    TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null
                        ? service
                            .Translate<BusinessEntities.NhTemplateCharacteristicValueConfigMap[]>(
                                value.TemplateCharacteristicValueConfigMap).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhTemplateCharacteristicValueConfigMap>
                        (),
                    Triggers = value.Trigger != null
                        ? service.Translate<BusinessEntities.NhTrigger[]>(value.Trigger).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhTrigger>(),
                    Validators = value.Validator != null
                        ? service.Translate<BusinessEntities.NhValidator[]>(value.Validator).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhValidator>(),
                    ExternalDevices = value.ExternalDevice != null
                        ? service.Translate<BusinessEntities.NhExternalDevice[]>(value.ExternalDevice).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhExternalDevice>(),
                    ExternalOutput = value.ExternalOutput != null
                        ? service.Translate<BusinessEntities.NhExternalOutput[]>(value.ExternalOutput).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhExternalOutput>(),
                    ExternalSources = value.ExternalSource != null
                        ? service.Translate<BusinessEntities.NhExternalSource[]>(value.ExternalSource).ToList()
                        : new System.Collections.Generic.List<BusinessEntities.NhExternalSource>(),
                };
            }
            catch (Exception e)
            {
                // The message names the service-side type, the reverse of the outgoing direction,
                // so the text shows which direction failed.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SmartCheckV20150930.ConfigurationWriteType)}", e);
            }
        }
    }
}
