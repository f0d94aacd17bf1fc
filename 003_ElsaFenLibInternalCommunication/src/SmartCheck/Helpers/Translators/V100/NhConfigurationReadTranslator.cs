/*
 * Converts a configuration aggregate in both directions between a business form that holds
 * nineteen lists and a service form that holds nineteen arrays. Each direction builds its target
 * in one object initializer. The work for every element collection is handed to the
 * IEntityTranslatorService passed in, so the element translators registered with that service do
 * the field-level mapping, and this class only routes each collection to the right target array or
 * list type. The two directions treat missing data differently: business-to-service turns a null
 * or empty list into null, while service-to-business turns a null array into a new empty list. Any
 * exception from either direction is rethrown as a CommunicationTranslatorException whose inner
 * exception is the original failure.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
    using System;
    using System.Linq;
    /// <summary>
    /// Translator class between NHBusiness and Service
    /// </summary>
    public class NhConfigurationReadTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ElsaFen.LibInternal.Communication.SmartCheckV100.ConfigurationReadType>
    {
        /// <summary>
        /// Translation method.
        /// </summary>
        /// <param name="service">Service with other translators.</param>
        /// <param name="value">Entity to translate.</param>
        /// <returns>Translated entity.</returns>
        protected override ElsaFen.LibInternal.Communication.SmartCheckV100.ConfigurationReadType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            // The try spans all nineteen nested translations, so a failure in any one of them
            // abandons the whole result and no partly filled service object is returned. A null
            // value also fails here, on the first property read, and is wrapped like any other
            // error rather than escaping as a bare NullReferenceException.
            try
            {
                // Each property uses the same rule. The null test comes before Count, and
                // short-circuiting keeps a missing list from throwing. A null or empty list
                // becomes null, not an empty array, so an empty collection is simply left out of
                // the service form. Example: Sensors holding zero items gives Sensor = null and no
                // call to the service. Sensors holding three items is copied by ToArray into a
                // three-element array and translated into SensorType[]. The business property
                // ExternalOutput breaks the plural naming of its neighbours, but it is read
                // exactly as it stands.
                return new ElsaFen.LibInternal.Communication.SmartCheckV100.ConfigurationReadType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfigs == null || value.CharacteristicValueConfigs.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.CharacteristicValueConfigType[]>(value.CharacteristicValueConfigs.ToArray()),
                    CharacteristicValueConfigCharacteristicValueConfigMap = value.CharacteristicValueConfigCharacteristicValueConfigMaps == null || value.CharacteristicValueConfigCharacteristicValueConfigMaps.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.CharacteristicValueConfigCharacteristicValueConfigMapType[]>(value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray()),
                    CharacteristicValueConfigMeasurementConfigMap = value.CharacteristicValueConfigMeasurementConfigMaps == null || value.CharacteristicValueConfigMeasurementConfigMaps.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.CharacteristicValueConfigMeasurementConfigMapType[]>(value.CharacteristicValueConfigMeasurementConfigMaps.ToArray()),
                    InputConfig = value.InputConfigs == null || value.InputConfigs.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.InputConfigType[]>(value.InputConfigs.ToArray()),
                    JobConfig = value.JobConfigs == null || value.JobConfigs.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.JobConfigType[]>(value.JobConfigs.ToArray()),
                    JobConfigTriggerMap = value.JobConfigTriggerMaps == null || value.JobConfigTriggerMaps.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.JobConfigTriggerMapType[]>(value.JobConfigTriggerMaps.ToArray()),
                    JobConfigValidatorMap = value.JobConfigValidatorMaps == null || value.JobConfigValidatorMaps.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.JobConfigValidatorMapType[]>(value.JobConfigValidatorMaps.ToArray()),
                    MeasurementConfig = value.MeasurementConfigs == null || value.MeasurementConfigs.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.MeasurementConfigType[]>(value.MeasurementConfigs.ToArray()),
                    MeasuringPoint = value.MeasuringPoints == null || value.MeasuringPoints.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.MeasuringPointType[]>(value.MeasuringPoints.ToArray()),
                    OutputConfig = value.OutputConfigs == null || value.OutputConfigs.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.OutputConfigType[]>(value.OutputConfigs.ToArray()),
                    LogicalInputChannel = value.LogicalInputChannels == null || value.LogicalInputChannels.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.LogicalInputChannelType[]>(value.LogicalInputChannels.ToArray()),
                    LogicalInputChannelType = value.LogicalInputChannelTypes == null || value.LogicalInputChannelTypes.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.LogicalInputChannelTypeType[]>(value.LogicalInputChannelTypes.ToArray()),
                    Sensor = value.Sensors == null || value.Sensors.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.SensorType[]>(value.Sensors.ToArray()),
                    TemplateCharacteristicValueConfigMap = value.TemplateCharacteristicValueConfigMaps == null || value.TemplateCharacteristicValueConfigMaps.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateCharacteristicValueConfigMapType[]>(value.TemplateCharacteristicValueConfigMaps.ToArray()),
                    Trigger = value.Triggers == null || value.Triggers.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.TriggerType[]>(value.Triggers.ToArray()),
                    Validator = value.Validators == null || value.Validators.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.ValidatorType[]>(value.Validators.ToArray()),
                    ExternalDevice = value.ExternalDevices == null || value.ExternalDevices.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.ExternalDeviceType[]>(value.ExternalDevices.ToArray()),
                    ExternalOutput = value.ExternalOutput == null || value.ExternalOutput.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.ExternalOutputType[]>(value.ExternalOutput.ToArray()),
                    ExternalSource = value.ExternalSources == null || value.ExternalSources.Count == 0 ? null : service.Translate<ElsaFen.LibInternal.Communication.SmartCheckV100.ExternalSourceType[]>(value.ExternalSources.ToArray())
                };
            }
            catch (Exception e)
            {
                // Only the business type's name goes into the message, so it does not say which of
                // the nineteen collections failed. That detail survives only in the inner
                // exception e, which is kept so the original cause and stack trace stay available
                // to whoever catches this.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhConfigurationReadWriteType)}", e);
            }
        }

        /// <summary>
        /// Translation method.
        /// </summary>
        /// <param name="service">Service with other translators.</param>
        /// <param name="value">Entity to translate.</param>
        /// <returns>Translated entity.</returns>
        protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ElsaFen.LibInternal.Communication.SmartCheckV100.ConfigurationReadType value)
        {
            // As in the other direction, one try covers every element translation and the ToList
            // calls. A failure anywhere, including a null value, produces no result at all and is
            // rethrown in wrapped form.
            try
            {
                // A null array is replaced by a new empty list of the matching business type, so
                // every list on the returned object is non-null. Code that reads the result can
                // then iterate without null checks. An array of length zero is not special-cased:
                // it still goes through service.Translate and then ToList. If Translate returned
                // null, ToList would throw ArgumentNullException, and that is also wrapped by the
                // catch below. Because the two directions are asymmetric, a round trip changes
                // data. An empty business list becomes null on the service side and comes back as
                // an empty list. An empty service array becomes an empty list and goes out again
                // as null.
                return new NhConfigurationReadWriteType
                {
                    CharacteristicValueConfigs = value.CharacteristicValueConfig != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(),
                    CharacteristicValueConfigCharacteristicValueConfigMaps = value.CharacteristicValueConfigCharacteristicValueConfigMap != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
                    CharacteristicValueConfigMeasurementConfigMaps = value.CharacteristicValueConfigMeasurementConfigMap != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap>(),
                    InputConfigs = value.InputConfig != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhInputConfig[]>(value.InputConfig).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhInputConfig>(),
                    JobConfigs = value.JobConfig != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfig[]>(value.JobConfig).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfig>(),
                    JobConfigTriggerMaps = value.JobConfigTriggerMap != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap>(),
                    JobConfigValidatorMaps = value.JobConfigValidatorMap != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap>(),
                    MeasurementConfigs = value.MeasurementConfig != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasurementConfig[]>(value.MeasurementConfig).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasurementConfig>(),
                    MeasuringPoints = value.MeasuringPoint != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasuringPoint[]>(value.MeasuringPoint).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasuringPoint>(),
                    OutputConfigs = value.OutputConfig != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhOutputConfig[]>(value.OutputConfig).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhOutputConfig>(),
                    LogicalInputChannels = value.LogicalInputChannel != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLogicalInputChannel>(),
                    LogicalInputChannelTypes = value.LogicalInputChannelType != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType>(),
                    Sensors = value.Sensor != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhSensor[]>(value.Sensor).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhSensor>(),
                    TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap>(),
                    Triggers = value.Trigger != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTrigger[]>(value.Trigger).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTrigger>(),
                    Validators = value.Validator != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhValidator[]>(value.Validator).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhValidator>(),
                    ExternalDevices = value.ExternalDevice != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhExternalDevice[]>(value.ExternalDevice).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhExternalDevice>(),
                    ExternalOutput = value.ExternalOutput != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhExternalOutput[]>(value.ExternalOutput).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhExternalOutput>(),
                    ExternalSources = value.ExternalSource != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhExternalSource[]>(value.ExternalSource).ToList() : new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhExternalSource>()
                };
            }
            catch (Exception e)
            {
                // Here the message names the service type that was being read, which mirrors the
                // business-side message in the other method. Callers can therefore see which
                // direction failed from the message alone, and the inner exception still carries
                // the specific collection and cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ElsaFen.LibInternal.Communication.SmartCheckV100.ConfigurationReadType)}", e);
            }
        }
    }
}
