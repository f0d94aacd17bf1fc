/*
 * Converts a device configuration, its default values, device details and day/time conditions
 * between business entities and the service message types in both directions. Each of the four
 * classes overrides BusinessToService and ServiceToBusiness from EntityMapperTranslator. Nested
 * objects and collections are not mapped here: they are handed to the IEntityTranslatorService
 * passed in, which must know a mapping for every element type used. Only plain scalar fields are
 * copied directly. Any exception raised while building a result is wrapped in a
 * CommunicationTranslatorException that names the source type, so the message shows the direction
 * that failed.
 */
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using Enumerations = LibInternal.Basics.Enumerations;
    using NhDefaultValues = LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhDefaultValues;
    using NhCommunicationSettings = LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhCommunicationSettings;
    using NhKeyboardSettings = LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhKeyboardSettings;
    using NhLedSettings = LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhLedSettings;
    using NhNtpConfig = LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhNtpConfig;
    using NhStorageSettings = LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhStorageSettings;
    using NhMeasurementSettings = LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhMeasurementSettings;
    using NhTrendCleanupSettings = LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhTrendCleanupSettings;
    using NhDeviceDetails = LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceDetails;
    using NhDayTimeCondition = LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhDayTimeCondition;

    /// <summary>
    /// Maps every collection of a configuration between business lists and service arrays. The two
    /// directions treat a missing collection differently, so a round trip does not always give back
    /// the same value.
    /// </summary>
    public class NhConfigurationWriteTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationWriteType>
    {
        /// <summary>
        /// Each business list is copied with ToArray and the array is translated as a whole into
        /// the matching service array type. A null list stays null, so that section is left out of
        /// the write message rather than sent as an empty array. The business property
        /// ExternalOutput is singular, unlike its neighbours, and maps to the service property
        /// ExternalOutput.
        /// </summary>
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            try
            {
                // The object initializer runs its translations one after another. The first one
                // that throws abandons the whole result, so a caller never receives a partly
                // filled ConfigurationWriteType.
                var result = new ConfigurationWriteType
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

                // Only reached when all the collection translations succeeded, including those
                // skipped because their source was null.
                return result;
            }
            catch (Exception e)
            {
                // This also catches a CommunicationTranslatorException thrown by a nested
                // translator and wraps it again, so a deep failure shows as a chain of inner
                // exceptions, one level per translator. The original exception stays available as
                // the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhConfigurationReadWriteType)}", e);
            }
        }

        /// <summary>
        /// Unlike the other direction, a null service array becomes a new empty list, never null.
        /// Callers can enumerate every collection on the result without a null check. For example,
        /// business Bearings = null goes out as BearingCache = null and comes back as Bearings = an
        /// empty list, so a comparison after a round trip must treat null and empty as equal.
        /// </summary>
        protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            try
            {
                // Each present array is translated into a business array and then turned into a
                // List with ToList. If the service returned null for a non-null input, ToList
                // would throw ArgumentNullException. The catch below would then wrap it like any
                // other failure.
                var result = new NhConfigurationReadWriteType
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
                    LogicalInputChannels  = value.LogicalInputChannel != null ? service.Translate<NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList() : new System.Collections.Generic.List<NhLogicalInputChannel>(),
                    LogicalInputChannelTypes = value.LogicalInputChannelType != null ? service.Translate<NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList() : new System.Collections.Generic.List<NhLogicalInputChannelType>(),
                    Sensors = value.Sensor != null ? service.Translate<NhSensor[]>(value.Sensor).ToList() : new System.Collections.Generic.List<NhSensor>(),
                    TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null ? service.Translate<NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhTemplateCharacteristicValueConfigMap>(),
                    Triggers = value.Trigger != null ? service.Translate<NhTrigger[]>(value.Trigger).ToList() : new System.Collections.Generic.List<NhTrigger>(),
                    Validators = value.Validator != null ? service.Translate<NhValidator[]>(value.Validator).ToList() : new System.Collections.Generic.List<NhValidator>(),
                    ExternalDevices = value.ExternalDevice != null ? service.Translate<NhExternalDevice[]>(value.ExternalDevice).ToList() : new System.Collections.Generic.List<NhExternalDevice>(),
                    ExternalOutput = value.ExternalOutput != null ? service.Translate<NhExternalOutput[]>(value.ExternalOutput).ToList() : new System.Collections.Generic.List<NhExternalOutput>(),
                    ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new System.Collections.Generic.List<NhExternalSource>()
                };

                // Every collection property set here is non-null, whichever service arrays were
                // absent.
                return result;
            }
            catch (Exception e)
            {
                // The message names the service type. That tells the reader the failure happened
                // while reading a message, not while building one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConfigurationWriteType)}", e);
            }
        }
    }

    /// <summary>
    /// Maps the device default values: the spectral line count, which is an enumeration on both
    /// sides, and the trigger/validator sample count.
    /// </summary>
    public class NhDefaultValuesTranslator : EntityMapperTranslator<NhDefaultValues, DefaultValuesType>
    {
        protected override DefaultValuesType BusinessToService(IEntityTranslatorService service, NhDefaultValues value)
        {
            try
            {
                // NoSpectralLines goes through the service, not a cast. The relationship between
                // the two enumeration types is therefore defined by the translator the service
                // uses for them, not by their underlying numbers. NoTriggerValidatorSamples is
                // assigned directly, so the two properties must stay assignment-compatible if
                // either type changes.
                var result = new DefaultValuesType
                {
                    NoSpectralLines = service.Translate<NoSpectralLinesType>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples
                };

                return result;
            }
            catch (Exception e)
            {
                // Any failure, including one from the enumeration translation, is reported against
                // the business type being converted.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDefaultValues)}", e);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService. The service enumeration is translated back to
        /// Enumerations.NoSpectralLines and the sample count is copied as is.
        /// </summary>
        protected override NhDefaultValues ServiceToBusiness(IEntityTranslatorService service, DefaultValuesType value)
        {
            try
            {
                var result = new NhDefaultValues
                {
                    NoSpectralLines = service.Translate<Enumerations.NoSpectralLines>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples
                };

                return result;
            }
            catch (Exception e)
            {
                // The message names DefaultValuesType, so a failure on the read path can be told
                // apart from one on the write path.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DefaultValuesType)}", e);
            }
        }
    }

    /// <summary>
    /// Maps the device settings groups one by one. NtpSettings and TrendCleanupSettings are treated
    /// as optional and keep null as null. The other five groups are always passed to the service,
    /// so how a null one is handled depends on the service.
    /// </summary>
    public class NhDeviceDetailsTranslator : EntityMapperTranslator<NhDeviceDetails, DeviceDetailsXmlType>
    {
        protected override DeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhDeviceDetails value)
        {
            try
            {
                // Only the NTP and trend cleanup groups are null-checked before translation.
                // Making another group optional needs the same check added here and in
                // ServiceToBusiness, so that both directions treat null alike.
                var result = new DeviceDetailsXmlType
                {
                    CommunicationSettings = service.Translate<CommunicationSettingsType>(value.CommunicationSettings),
                    KeyboardSettings = service.Translate<KeyboardSettingsType>(value.KeyboardSettings),
                    NtpSettings = value.NtpSettings == null ? null : service.Translate<NTPConfigType>(value.NtpSettings),
                    StorageSettings = service.Translate<StorageSettingsType>(value.StorageSettings),
                    MeasurementSettings = service.Translate<MeasurementSettingsType>(value.MeasurementSettings),
                    TrendCleanupSettings = value.TrendCleanupSettings == null ? null : service.Translate<TrendCleanupSettingsType>(value.TrendCleanupSettings),
                    LedSettings = service.Translate<LedSettingsType>(value.LedSettings)
                };

                // Each property of the result is built by the service or left null for the two
                // optional groups. No settings group is copied by reference from the business
                // object.
                return result;
            }
            catch (Exception e)
            {
                // A failure in any single settings group aborts the whole device details
                // translation and is reported against NhDeviceDetails.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceDetails)}", e);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService group by group, with the same two optional groups kept null
        /// when they are absent from the message.
        /// </summary>
        protected override NhDeviceDetails ServiceToBusiness(IEntityTranslatorService service, DeviceDetailsXmlType value)
        {
            try
            {
                // The null checks match the write direction. A device without NTP or trend cleanup
                // settings therefore keeps null through a round trip, unlike the configuration
                // collections above.
                var result = new NhDeviceDetails
                {
                    CommunicationSettings = service.Translate<NhCommunicationSettings>(value.CommunicationSettings),
                    KeyboardSettings = service.Translate<NhKeyboardSettings>(value.KeyboardSettings),
                    NtpSettings = value.NtpSettings == null ? null : service.Translate<NhNtpConfig>(value.NtpSettings),
                    StorageSettings = service.Translate<NhStorageSettings>(value.StorageSettings),
                    MeasurementSettings = service.Translate<NhMeasurementSettings>(value.MeasurementSettings),
                    TrendCleanupSettings = value.TrendCleanupSettings == null ? null : service.Translate<NhTrendCleanupSettings>(value.TrendCleanupSettings),
                    LedSettings = service.Translate<NhLedSettings>(value.LedSettings)
                };

                return result;
            }
            catch (Exception e)
            {
                // Wrapped the same way as the other direction, naming DeviceDetailsXmlType as the
                // source.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceDetailsXmlType)}", e);
            }
        }
    }

    /// <summary>
    /// Copies a day/time condition field by field: a start and end time plus seven weekday flags.
    /// No service calls are made.
    /// </summary>
    public class NhDayTimeConditionTranslator : EntityMapperTranslator<NhDayTimeCondition, DayTimeConditionType>
    {
        /// <summary>
        /// Values are copied unchanged. No ordering between StartTime and EndTime is checked or
        /// enforced here, and a condition with no weekday set passes through as it is.
        /// </summary>
        protected override DayTimeConditionType BusinessToService(IEntityTranslatorService service, NhDayTimeCondition value)
        {
            try
            {
                // The nine assignments cover every mapped field. Adding a property to either type
                // means adding it here and in ServiceToBusiness, or it is silently dropped in that
                // direction.
                var result = new DayTimeConditionType
                {
                    StartTime = value.StartTime,
                    EndTime = value.EndTime,
                    Monday = value.Monday,
                    Tuesday = value.Tuesday,
                    Wednesday = value.Wednesday,
                    Thursday = value.Thursday,
                    Friday = value.Friday,
                    Saturday = value.Saturday,
                    Sunday = value.Sunday
                };

                return result;
            }
            catch (Exception e)
            {
                // With no service calls, an exception here can only come from reading value
                // itself. For example, a null value reaching this method gives a
                // NullReferenceException, which is wrapped.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDayTimeCondition)}", e);
            }
        }

        /// <summary>
        /// The exact inverse of BusinessToService: the same nine fields are copied back with no
        /// conversion.
        /// </summary>
        protected override NhDayTimeCondition ServiceToBusiness(IEntityTranslatorService service, DayTimeConditionType value)
        {
            try
            {
                // StartTime, EndTime and the weekday flags are assigned directly from the service
                // type, so their types must stay assignment-compatible on both sides.
                var result = new NhDayTimeCondition
                {
                    StartTime = value.StartTime,
                    EndTime = value.EndTime,
                    Monday = value.Monday,
                    Tuesday = value.Tuesday,
                    Wednesday = value.Wednesday,
                    Thursday = value.Thursday,
                    Friday = value.Friday,
                    Saturday = value.Saturday,
                    Sunday = value.Sunday
                };

                return result;
            }
            catch (Exception e)
            {
                // Reported against DayTimeConditionType, matching how every other
                // ServiceToBusiness in this file names its source type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DayTimeConditionType)}", e);
            }
        }
    }
}
