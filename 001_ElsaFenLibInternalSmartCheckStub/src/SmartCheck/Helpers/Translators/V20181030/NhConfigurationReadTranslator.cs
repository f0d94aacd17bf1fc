/*
 * Translates a whole device configuration between two shapes: the business read/write entity,
 * which holds its parts as lists, and the SmartCheck read type, which holds them as arrays. The
 * nineteen collections cover characteristic value, input, job, measurement and output configs,
 * channels, sensors, triggers, validators, external items and the map tables between them. For
 * each one the code converts the container and hands the elements to the shared translation
 * service. Per-item rules therefore live in the element translators, such as the classification
 * data one. Each collection is translated on its own, and nothing here checks that map entries
 * refer to items present in the other lists.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using NhConfigurationReadWriteType = ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhConfigurationReadWriteType;
using NhCharacteristicValueConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig;
using NhCharacteristicValueConfigCharacteristicValueConfigMap = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap;
using NhCharacteristicValueConfigMeasurementConfigMap =
    ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap;
using NhInputConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhInputConfig;
using NhJobConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfig;
using NhJobConfigTriggerMap = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap;
using NhJobConfigValidatorMap = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap;
using NhMeasurementConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasurementConfig;
using NhMeasuringPoint = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasuringPoint;
using NhOutputConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhOutputConfig;
using NhLogicalInputChannel = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLogicalInputChannel;
using NhLogicalInputChannelType = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType;
using NhSensor = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhSensor;
using NhTemplateCharacteristicValueConfigMap =
    ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap;
using NhTrigger = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTrigger;
using NhValidator = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhValidator;
using NhExternalDevice = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhExternalDevice;
using NhExternalOutput = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhExternalOutput;
using NhExternalSource = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhExternalSource;

using SmartCheckConfigurationReadWriteType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.ConfigurationReadType;
using SmartCheckCharacteristicValueConfigType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.CharacteristicValueConfigType;
using SmartCheckCharacteristicValueConfigCharacteristicValueConfigMapType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.CharacteristicValueConfigCharacteristicValueConfigMapType;
using SmartCheckCharacteristicValueConfigMeasurementConfigMapType =
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.CharacteristicValueConfigMeasurementConfigMapType;
using SmartCheckInputConfigType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.InputConfigType;
using SmartCheckJobConfigType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.JobConfigType;
using SmartCheckJobConfigTriggerMapType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.JobConfigTriggerMapType;
using SmartCheckJobConfigValidatorMapType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.JobConfigValidatorMapType;
using SmartCheckMeasurementConfigType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.MeasurementConfigType;
using SmartCheckMeasuringPointType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.MeasuringPointType;
using SmartCheckOutputConfigType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.OutputConfigType;
using SmartCheckLogicalInputChannelType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.LogicalInputChannelType;
using SmartCheckLogicalInputChannelTypeType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.LogicalInputChannelTypeType;
using SmartCheckSensorType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.SensorType;
using SmartCheckTemplateCharacteristicValueConfigMapType =
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TemplateCharacteristicValueConfigMapType;
using SmartCheckTriggerType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerType;
using SmartCheckValidatorType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.ValidatorType;
using SmartCheckExternalDeviceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.ExternalDeviceType;
using SmartCheckExternalOutputType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.ExternalOutputType;
using SmartCheckExternalSourceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.ExternalSourceType;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Null handling differs between the two directions, so a round trip does not preserve null.
    /// Going to the service, a null list stays a null array; coming back, a null array becomes an
    /// empty list. For example, a business object whose Sensors is null sends Sensor as null, and
    /// translating that back gives Sensors as an empty list. Code that relies on null meaning "not
    /// loaded" loses that distinction after one round trip.
    /// </summary>
    public class NhConfigurationReadTranslator : EntityMapperTranslator<
        NhConfigurationReadWriteType, SmartCheckConfigurationReadWriteType>
    {
        /// <summary>
        /// Each list is checked for null before ToArray is called, because LINQ's ToArray throws on
        /// a null source. A non-null list is copied into an array in its enumeration order, and
        /// that array is handed to the service as a whole, to be translated into an array of the
        /// service element type. An empty list becomes an empty array and is still passed to the
        /// service, so the outcome for an empty section depends on the array translation.
        /// </summary>
        protected override SmartCheckConfigurationReadWriteType BusinessToService(IEntityTranslatorService service,
            NhConfigurationReadWriteType value)
        {
            // The single try covers all nineteen conversions. An error in any element translator,
            // or a null value, which throws on the first property read, therefore surfaces as one
            // wrapped exception for the whole configuration. An element translator's own
            // CommunicationTranslatorException is wrapped again here, so the cause chain can be
            // several levels deep and the innermost exception holds the real error.
            try
            {
                // The plural business list properties feed service arrays with singular names, for
                // example JobConfigs into JobConfig. Initializer entries run top to bottom, so a
                // failure in JobConfig means Trigger and the later collections are never
                // translated, and no partly filled object is ever returned.
                return new SmartCheckConfigurationReadWriteType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfigs == null
                        ? null
                        : service.Translate<SmartCheckCharacteristicValueConfigType[]>(
                            value.CharacteristicValueConfigs.ToArray()),
                    CharacteristicValueConfigCharacteristicValueConfigMap =
                        value.CharacteristicValueConfigCharacteristicValueConfigMaps == null
                            ? null
                            : service.Translate<SmartCheckCharacteristicValueConfigCharacteristicValueConfigMapType[]>(
                                value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray()),
                    CharacteristicValueConfigMeasurementConfigMap =
                        value.CharacteristicValueConfigMeasurementConfigMaps == null
                            ? null
                            : service.Translate<SmartCheckCharacteristicValueConfigMeasurementConfigMapType[]>(
                                value.CharacteristicValueConfigMeasurementConfigMaps.ToArray()),
                    InputConfig = value.InputConfigs == null
                        ? null
                        : service.Translate<SmartCheckInputConfigType[]>(value.InputConfigs.ToArray()),
                    JobConfig = value.JobConfigs == null
                        ? null
                        : service.Translate<SmartCheckJobConfigType[]>(value.JobConfigs.ToArray()),
                    JobConfigTriggerMap =
                        value.JobConfigTriggerMaps == null
                            ? null
                            : service.Translate<SmartCheckJobConfigTriggerMapType[]>(
                                value.JobConfigTriggerMaps.ToArray()),
                    JobConfigValidatorMap =
                        value.JobConfigValidatorMaps == null
                            ? null
                            : service.Translate<SmartCheckJobConfigValidatorMapType[]>(
                                value.JobConfigValidatorMaps.ToArray()),
                    MeasurementConfig = value.MeasurementConfigs == null
                        ? null
                        : service.Translate<SmartCheckMeasurementConfigType[]>(value.MeasurementConfigs.ToArray()),
                    MeasuringPoint = value.MeasuringPoints == null
                        ? null
                        : service.Translate<SmartCheckMeasuringPointType[]>(value.MeasuringPoints.ToArray()),
                    OutputConfig = value.OutputConfigs == null
                        ? null
                        : service.Translate<SmartCheckOutputConfigType[]>(value.OutputConfigs.ToArray()),
                    LogicalInputChannel = value.LogicalInputChannels == null
                        ? null
                        : service.Translate<SmartCheckLogicalInputChannelType[]>(value.LogicalInputChannels.ToArray()),
                    LogicalInputChannelType = value.LogicalInputChannelTypes == null
                        ? null
                        : service.Translate<SmartCheckLogicalInputChannelTypeType[]>(
                            value.LogicalInputChannelTypes.ToArray()),
                    Sensor =
                        value.Sensors == null
                            ? null
                            : service.Translate<SmartCheckSensorType[]>(value.Sensors.ToArray()),
                    TemplateCharacteristicValueConfigMap =
                        value.TemplateCharacteristicValueConfigMaps == null
                            ? null
                            : service.Translate<SmartCheckTemplateCharacteristicValueConfigMapType[]>(
                                value.TemplateCharacteristicValueConfigMaps.ToArray()),
                    Trigger =
                        value.Triggers == null
                            ? null
                            : service.Translate<SmartCheckTriggerType[]>(value.Triggers.ToArray()),
                    Validator = value.Validators == null
                        ? null
                        : service.Translate<SmartCheckValidatorType[]>(value.Validators.ToArray()),
                    ExternalDevice = value.ExternalDevices == null
                        ? null
                        : service.Translate<SmartCheckExternalDeviceType[]>(value.ExternalDevices.ToArray()),
                    ExternalOutput = value.ExternalOutput == null
                        ? null
                        : service.Translate<SmartCheckExternalOutputType[]>(value.ExternalOutput.ToArray()),
                    ExternalSource = value.ExternalSources == null
                        ? null
                        : service.Translate<SmartCheckExternalSourceType[]>(value.ExternalSources.ToArray())
                };
            }
            catch (Exception e)
            {
                // typeof on the alias yields the real type, so the message reads Cannot translate
                // ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhConfigurationReadWriteType
                // and the alias name never appears. The original exception is kept as the inner
                // exception, so the failing element translator can be found from it.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhConfigurationReadWriteType)), e);
            }
        }

        /// <summary>
        /// Each array that is present is translated to an array of business entities and then
        /// turned into a List with ToList, because the business entity stores lists. A missing
        /// array is replaced by a new empty List. As a result, every one of the nineteen
        /// collections on the returned object is non-null after a successful call, and callers can
        /// enumerate them without null checks.
        /// </summary>
        protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service,
            SmartCheckConfigurationReadWriteType value)
        {
            // If the service returned null for an array that was present, ToList would throw
            // ArgumentNullException. The catch below wraps that exception like any other failure,
            // so a successful return never carries a null collection.
            try
            {
                // Because absent arrays default to empty lists, the result cannot tell a section
                // the service omitted from one it sent as an empty array. For example, Trigger
                // null and Trigger of length zero both give Triggers with Count 0. Code that must
                // tell the two apart has to inspect the service object before calling this
                // translator.
                return new NhConfigurationReadWriteType
                {
                    CharacteristicValueConfigs = value.CharacteristicValueConfig != null
                        ? service.Translate<NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList()
                        : new System.Collections.Generic.List<NhCharacteristicValueConfig>(),
                    CharacteristicValueConfigCharacteristicValueConfigMaps =
                        value.CharacteristicValueConfigCharacteristicValueConfigMap != null
                            ? service
                                .Translate<NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(
                                    value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList()
                            : new System.Collections.Generic.List<NhCharacteristicValueConfigCharacteristicValueConfigMap
                            >(),
                    CharacteristicValueConfigMeasurementConfigMaps =
                        value.CharacteristicValueConfigMeasurementConfigMap != null
                            ? service.Translate<NhCharacteristicValueConfigMeasurementConfigMap[]>(
                                value.CharacteristicValueConfigMeasurementConfigMap).ToList()
                            : new System.Collections.Generic.List<NhCharacteristicValueConfigMeasurementConfigMap>(),
                    InputConfigs = value.InputConfig != null
                        ? service.Translate<NhInputConfig[]>(value.InputConfig).ToList()
                        : new System.Collections.Generic.List<NhInputConfig>(),
                    JobConfigs = value.JobConfig != null
                        ? service.Translate<NhJobConfig[]>(value.JobConfig).ToList()
                        : new System.Collections.Generic.List<NhJobConfig>(),
                    JobConfigTriggerMaps = value.JobConfigTriggerMap != null
                        ? service.Translate<NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList()
                        : new System.Collections.Generic.List<NhJobConfigTriggerMap>(),
                    JobConfigValidatorMaps = value.JobConfigValidatorMap != null
                        ? service.Translate<NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList()
                        : new System.Collections.Generic.List<NhJobConfigValidatorMap>(),
                    MeasurementConfigs = value.MeasurementConfig != null
                        ? service.Translate<NhMeasurementConfig[]>(value.MeasurementConfig).ToList()
                        : new System.Collections.Generic.List<NhMeasurementConfig>(),
                    MeasuringPoints = value.MeasuringPoint != null
                        ? service.Translate<NhMeasuringPoint[]>(value.MeasuringPoint).ToList()
                        : new System.Collections.Generic.List<NhMeasuringPoint>(),
                    OutputConfigs = value.OutputConfig != null
                        ? service.Translate<NhOutputConfig[]>(value.OutputConfig).ToList()
                        : new System.Collections.Generic.List<NhOutputConfig>(),
                    LogicalInputChannels = value.LogicalInputChannel != null
                        ? service.Translate<NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList()
                        : new System.Collections.Generic.List<NhLogicalInputChannel>(),
                    LogicalInputChannelTypes = value.LogicalInputChannelType != null
                        ? service.Translate<NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList()
                        : new System.Collections.Generic.List<NhLogicalInputChannelType>(),
                    Sensors = value.Sensor != null
                        ? service.Translate<NhSensor[]>(value.Sensor).ToList()
                        : new System.Collections.Generic.List<NhSensor>(),
                    TemplateCharacteristicValueConfigMaps =
                        value.TemplateCharacteristicValueConfigMap != null
                            ? service.Translate<NhTemplateCharacteristicValueConfigMap[]>(
                                value.TemplateCharacteristicValueConfigMap).ToList()
                            : new System.Collections.Generic.List<NhTemplateCharacteristicValueConfigMap>(),
                    Triggers = value.Trigger != null
                        ? service.Translate<NhTrigger[]>(value.Trigger).ToList()
                        : new System.Collections.Generic.List<NhTrigger>(),
                    Validators = value.Validator != null
                        ? service.Translate<NhValidator[]>(value.Validator).ToList()
                        : new System.Collections.Generic.List<NhValidator>(),
                    ExternalDevices = value.ExternalDevice != null
                        ? service.Translate<NhExternalDevice[]>(value.ExternalDevice).ToList()
                        : new System.Collections.Generic.List<NhExternalDevice>(),
                    ExternalOutput = value.ExternalOutput != null
                        ? service.Translate<NhExternalOutput[]>(value.ExternalOutput).ToList()
                        : new System.Collections.Generic.List<NhExternalOutput>(),
                    ExternalSources = value.ExternalSource != null
                        ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList()
                        : new System.Collections.Generic.List<NhExternalSource>()
                };
            }
            catch (Exception e)
            {
                // The message names the service-side type, so it reads Cannot translate
                // ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.ConfigurationReadType,
                // which shows that the service-to-business direction failed.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(SmartCheckConfigurationReadWriteType)), e);
            }
        }
    }
}
