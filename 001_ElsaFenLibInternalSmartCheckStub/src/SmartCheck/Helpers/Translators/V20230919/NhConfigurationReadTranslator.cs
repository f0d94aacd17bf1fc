/*
 * Converts a configuration bundle between its business form, which holds lists of entities, and
 * its service form, which holds arrays of the matching service types. Each direction builds the
 * target in a single object initializer and hands every collection to the supplied
 * IEntityTranslatorService, which does the per-element conversion. The two directions handle
 * absent collections differently: going to the service form, a null list stays null, while going
 * back, a null array becomes an empty list. Any exception raised during either conversion is
 * wrapped in a CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Supplies both mapping directions of the EntityMapperTranslator base for this pair of types.
    /// The two methods list the same collections, so a collection added to one should be added to
    /// the other, or a round trip will drop it.
    /// </summary>
    public class NhConfigurationReadTranslator : EntityMapperTranslator<
        NhConfigurationReadWriteType, 
        ConfigurationReadType
        >
    {
        /// <summary>
        /// Builds the service form by checking each business collection for null and, if present,
        /// copying it to an array with ToArray before translating it. For example, a Sensors list
        /// with three items becomes a three-element array passed to Translate&lt;SensorType[]&gt;.
        /// What comes back is whatever the service returns for that array. A null list skips the
        /// service call entirely and leaves the target property null. An empty list is still
        /// translated.
        /// </summary>
        protected override ConfigurationReadType BusinessToService(
            IEntityTranslatorService service, 
            NhConfigurationReadWriteType value)
        {
            // Exceptions from ToArray, from any Translate call, or from reading a member of a null
            // value all end up in the catch below. A null value therefore surfaces as a wrapped
            // NullReferenceException rather than a bare one.
            try
            {
                // The initializer assigns properties in the order written, so the first collection
                // whose translation throws stops the rest from being evaluated and no partial
                // object is returned. ExternalOutput is read from the business property of the
                // same name, unlike the plural names used for the other collections.
                return new ConfigurationReadType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfigs == null
                        ? null
                        : service.Translate<CharacteristicValueConfigType[]>(
                            value.CharacteristicValueConfigs.ToArray()
                        ),
                    CharacteristicValueConfigCharacteristicValueConfigMap = value.CharacteristicValueConfigCharacteristicValueConfigMaps == null
                        ? null
                        : service.Translate<CharacteristicValueConfigCharacteristicValueConfigMapType[]>(
                            value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray()
                        ),
                    CharacteristicValueConfigMeasurementConfigMap = value.CharacteristicValueConfigMeasurementConfigMaps == null
                        ? null
                        : service.Translate<CharacteristicValueConfigMeasurementConfigMapType[]>(
                            value.CharacteristicValueConfigMeasurementConfigMaps.ToArray()
                        ),
                    InputConfig = value.InputConfigs == null
                        ? null
                        : service.Translate<InputConfigType[]>(
                            value.InputConfigs.ToArray()
                        ),
                    JobConfig = value.JobConfigs == null
                        ? null
                        : service.Translate<JobConfigType[]>(
                            value.JobConfigs.ToArray()
                        ),
                    JobConfigTriggerMap = value.JobConfigTriggerMaps == null
                        ? null
                        : service.Translate<JobConfigTriggerMapType[]>(
                            value.JobConfigTriggerMaps.ToArray()
                        ),
                    JobConfigValidatorMap = value.JobConfigValidatorMaps == null
                        ? null
                        : service.Translate<JobConfigValidatorMapType[]>(
                            value.JobConfigValidatorMaps.ToArray()
                        ),
                    MeasurementConfig = value.MeasurementConfigs == null
                        ? null
                        : service.Translate<MeasurementConfigType[]>(
                            value.MeasurementConfigs.ToArray()
                        ),
                    MeasuringPoint = value.MeasuringPoints == null
                        ? null
                        : service.Translate<MeasuringPointType[]>(
                            value.MeasuringPoints.ToArray()
                        ),
                    OutputConfig = value.OutputConfigs == null
                        ? null
                        : service.Translate<OutputConfigType[]>(
                            value.OutputConfigs.ToArray()
                        ),
                    LogicalInputChannel = value.LogicalInputChannels == null
                        ? null
                        : service.Translate<LogicalInputChannelType[]>(
                            value.LogicalInputChannels.ToArray()
                        ),
                    LogicalInputChannelType = value.LogicalInputChannelTypes == null
                        ? null
                        : service.Translate<LogicalInputChannelTypeType[]>(
                            value.LogicalInputChannelTypes.ToArray()
                        ),
                    Sensor = value.Sensors == null
                        ? null
                        : service.Translate<SensorType[]>(
                            value.Sensors.ToArray()
                        ),
                    TemplateCharacteristicValueConfigMap = value.TemplateCharacteristicValueConfigMaps == null
                        ? null
                        : service.Translate<TemplateCharacteristicValueConfigMapType[]>(
                            value.TemplateCharacteristicValueConfigMaps.ToArray()
                        ),
                    Trigger = value.Triggers == null
                        ? null
                        : service.Translate<TriggerType[]>(
                            value.Triggers.ToArray()
                        ),
                    Validator = value.Validators == null
                        ? null
                        : service.Translate<ValidatorType[]>(
                            value.Validators.ToArray()
                        ),
                    ExternalDevice = value.ExternalDevices == null
                        ? null
                        : service.Translate<ExternalDeviceType[]>(
                            value.ExternalDevices.ToArray()
                        ),
                    ExternalOutput = value.ExternalOutput == null
                        ? null
                        : service.Translate<ExternalOutputType[]>(
                            value.ExternalOutput.ToArray()
                        ),
                    ExternalSource = value.ExternalSources == null
                        ? null
                        : service.Translate<ExternalSourceType[]>(
                            value.ExternalSources.ToArray()
                        ),

                };
            }
            catch (Exception e)
            {
                // The message names only the business type being translated from. The actual
                // cause, including which collection failed, is carried only in the inner exception
                // e.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhConfigurationReadWriteType)), e);
            }
        }

        /// <summary>
        /// Builds the business form from service arrays, translating each non-null array into the
        /// matching business-type array and converting that to a List. A null array does not call
        /// the service and yields a new empty list. Every collection on the result is therefore
        /// non-null, as long as Translate itself does not return null. A business object that
        /// started with a null list comes back from a round trip with an empty list.
        /// </summary>
        protected override NhConfigurationReadWriteType ServiceToBusiness(
            IEntityTranslatorService service, 
            ConfigurationReadType value)
        {
            // As in the other direction, a null value makes the first member access throw, and
            // that exception is caught and wrapped below.
            try
            {
                // Each non-null array goes through service.Translate and then ToList, so a failure
                // in any element translation aborts the whole initializer. The later collections
                // are then never evaluated. For example, a service object with Sensor set to null
                // and Trigger holding two entries produces an empty Sensors list and a Triggers
                // list built from the translated array.
                return new NhConfigurationReadWriteType
                {
                    CharacteristicValueConfigs = value.CharacteristicValueConfig != null 
                    ? service.Translate<NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList() 
                    : new List<NhCharacteristicValueConfig>(),
                    CharacteristicValueConfigCharacteristicValueConfigMaps = value.CharacteristicValueConfigCharacteristicValueConfigMap != null 
                    ? service.Translate<NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList() 
                    : new List<NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
                    CharacteristicValueConfigMeasurementConfigMaps = value.CharacteristicValueConfigMeasurementConfigMap != null 
                    ? service.Translate<NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList() 
                    : new List<NhCharacteristicValueConfigMeasurementConfigMap>(),
                    InputConfigs = value.InputConfig != null 
                    ? service.Translate<NhInputConfig[]>(value.InputConfig).ToList() 
                    : new List<NhInputConfig>(),
                    JobConfigs = value.JobConfig != null 
                    ? service.Translate<NhJobConfig[]>(value.JobConfig).ToList() 
                    : new List<NhJobConfig>(),
                    JobConfigTriggerMaps = value.JobConfigTriggerMap != null 
                    ? service.Translate<NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList() 
                    : new List<NhJobConfigTriggerMap>(),
                    JobConfigValidatorMaps = value.JobConfigValidatorMap != null 
                    ? service.Translate<NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList() 
                    : new List<NhJobConfigValidatorMap>(),
                    MeasurementConfigs = value.MeasurementConfig != null 
                    ? service.Translate<NhMeasurementConfig[]>(value.MeasurementConfig).ToList()
                    : new List<NhMeasurementConfig>(),
                    MeasuringPoints = value.MeasuringPoint != null 
                    ? service.Translate<NhMeasuringPoint[]>(value.MeasuringPoint).ToList()
                    : new List<NhMeasuringPoint>(),
                    OutputConfigs = value.OutputConfig != null 
                    ? service.Translate<NhOutputConfig[]>(value.OutputConfig).ToList()
                    : new List<NhOutputConfig>(),
                    LogicalInputChannels = value.LogicalInputChannel != null
                    ? service.Translate<NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList()
                    : new List<NhLogicalInputChannel>(),
                    LogicalInputChannelTypes = value.LogicalInputChannelType != null
                    ? service.Translate<NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList()
                    : new List<NhLogicalInputChannelType>(),
                    Sensors = value.Sensor != null 
                    ? service.Translate<NhSensor[]>(value.Sensor).ToList() 
                    : new List<NhSensor>(),
                    TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null
                    ? service.Translate<NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList()
                    : new List<NhTemplateCharacteristicValueConfigMap>(),
                    Triggers = value.Trigger != null 
                    ? service.Translate<NhTrigger[]>(value.Trigger).ToList()
                    : new List<NhTrigger>(),
                    Validators = value.Validator != null 
                    ? service.Translate<NhValidator[]>(value.Validator).ToList() 
                    : new List<NhValidator>(),
                    ExternalDevices = value.ExternalDevice != null 
                    ? service.Translate<NhExternalDevice[]>(value.ExternalDevice).ToList()
                    : new List<NhExternalDevice>(),
                    ExternalOutput = value.ExternalOutput != null
                    ? service.Translate<NhExternalOutput[]>(value.ExternalOutput).ToList()
                    : new List<NhExternalOutput>(),
                    ExternalSources = value.ExternalSource != null
                    ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList()
                    : new List<NhExternalSource>()
                };
            }
            catch (Exception e)
            {
                // This mirrors the other catch but names the service type as the source. The
                // original exception is preserved as the inner exception so the failing collection
                // can still be traced.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ConfigurationReadType)), e);
            }
        }
    }
}
