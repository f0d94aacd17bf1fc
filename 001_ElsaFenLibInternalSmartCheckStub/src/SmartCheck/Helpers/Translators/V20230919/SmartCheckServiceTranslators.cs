/*
 * Converts job-related and device-setting data between the business entities (the Nh types) and
 * the generated service types of the V20230919 contract, in both directions. Each translator
 * derives from EntityMapperTranslator and overrides a BusinessToService / ServiceToBusiness pair.
 * Nested objects are handed to the IEntityTranslatorService passed into each method rather than
 * built inline. Guids leave as strings and are parsed back with new Guid. Nullable values travel
 * as a plain value plus a matching Specified flag. Most methods wrap any failure in a
 * CommunicationTranslatorException that names the source type and keeps the original exception as
 * its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
    using System;

    /// <summary>
    /// Maps a job configuration, including its audit fields, optional device and parent links, and
    /// nested details, between the business and service shapes.
    /// </summary>
    public class NhJobConfigTranslator : EntityMapperTranslator<NhJobConfig, JobConfigType>
    {
        #region Methods

        /// <summary>
        /// Nullable dates become a date plus a Specified flag: a null ChangeDate yields ChangeDate
        /// = default(DateTime) and ChangeDateSpecified = false, so only the flag tells a missing
        /// date from DateTime.MinValue. Nullable Guid links become null strings when absent. A null
        /// JobType is sent as 0, and a null ReadOnly or Enabled is sent as false, so on the service
        /// side an absent value looks the same as 0 or false.
        /// </summary>
        protected override JobConfigType BusinessToService(IEntityTranslatorService service, NhJobConfig value)
        {
            // Any exception raised here, including one from the nested Translate call for the
            // details, is rethrown as a CommunicationTranslatorException with the original as its
            // inner exception.
            try
            {
                return new JobConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = (value.ChangeDate ?? default),
                    ChangeDateSpecified = (value.ChangeDate != null),
                    ChangeUser = (value.ChangeUser == null ? null : value.ChangeUser.ToString()),
                    CreateDate = (value.CreateDate ?? default),
                    CreateDateSpecified = (value.CreateDate != null),
                    CreateUser = (value.CreateUser == null ? null : value.CreateUser.ToString()),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = (value.DeviceGuid == null ? null : value.DeviceGuid.ToString()),
                    JobConfigDetails = service.Translate<JobConfigDetailsXmlType>(value.JobConfigDetailsObject),
                    Name = value.Name,
                    JobType = (ushort)(value.JobType ?? default),
                    ReadOnly = (value.ReadOnly ?? false),
                    Enabled = (value.Enabled ?? false),
                    ParentCharacteristicValue = (value.ParentCharacteristicValueGuid == null ? null : value.ParentCharacteristicValueGuid.ToString())
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfig)}", e);
            }
        }

        /// <summary>
        /// This reverses BusinessToService. new Guid throws on a null or malformed BaseUuid or
        /// CurrentUuid, and the catch block wraps that error. A date whose Specified flag is false
        /// comes back as null whatever date it carries. Name is passed through
        /// OnTheFlyTranslator.CheckAndTranslate instead of being copied. Because the outgoing
        /// direction turned a null ReadOnly or Enabled into false, a round trip gives false, not
        /// null.
        /// </summary>
        protected override NhJobConfig ServiceToBusiness(IEntityTranslatorService service, JobConfigType value)
        {
            try
            {
                return new NhJobConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = (value.ChangeDateSpecified == false ? null : (DateTime?)value.ChangeDate),
                    ChangeUser = (value.ChangeUser == null ? null : (Guid?)new Guid(value.ChangeUser)),
                    CreateDate = (value.CreateDateSpecified == false ? null : (DateTime?)value.CreateDate),
                    CreateUser = (value.CreateUser == null ? null : (Guid?)new Guid(value.CreateUser)),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = (value.Device == null ? null : (Guid?)new Guid(value.Device)),
                    JobConfigDetailsObject = service.Translate<NhJobConfigDetails>(value.JobConfigDetails),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    JobType = value.JobType,
                    ReadOnly = value.ReadOnly,
                    Enabled = value.Enabled,
                    ParentCharacteristicValueGuid = (value.ParentCharacteristicValue == null ? null : (Guid?)new Guid(value.ParentCharacteristicValue))
                };
            }
            catch (Exception e)
            {
                // The message names the incoming service type, so the text shows which direction
                // failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigType)}", e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Maps the link between a job configuration and a trigger, which is two Guid references and an
    /// Active flag.
    /// </summary>
    public class NhJobConfigTriggerMapTranslator : EntityMapperTranslator<NhJobConfigTriggerMap, JobConfigTriggerMapType>
    {
        #region Methods

        /// <summary>
        /// Both Guids are written with ToString, and Active is copied unchanged.
        /// </summary>
        protected override JobConfigTriggerMapType BusinessToService(IEntityTranslatorService service, NhJobConfigTriggerMap value)
        {
            try
            {
                return new JobConfigTriggerMapType
                {
                    Active = value.Active,
                    JobConfig = value.JobConfigGuid.ToString(),
                    Trigger = value.TriggerGuid.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigTriggerMap)}", e);
            }
        }

        /// <summary>
        /// new Guid throws if JobConfig or Trigger is null or is not valid Guid text. The catch
        /// block wraps that error.
        /// </summary>
        protected override NhJobConfigTriggerMap ServiceToBusiness(IEntityTranslatorService service, JobConfigTriggerMapType value)
        {
            try
            {
                return new NhJobConfigTriggerMap
                {
                    Active = value.Active,
                    JobConfigGuid = new Guid(value.JobConfig),
                    TriggerGuid = new Guid(value.Trigger)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigTriggerMapType)}", e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Maps the link between a job configuration and a validator in the same way as the trigger
    /// map.
    /// </summary>
    public class NhJobConfigValidatorMapTranslator : EntityMapperTranslator<NhJobConfigValidatorMap, JobConfigValidatorMapType>
    {
        #region Methods

        protected override JobConfigValidatorMapType BusinessToService(IEntityTranslatorService service, NhJobConfigValidatorMap value)
        {
            try
            {
                return new JobConfigValidatorMapType
                {
                    Active = value.Active,
                    JobConfig = value.JobConfigGuid.ToString(),
                    Validator = value.ValidatorGuid.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigValidatorMap)}", e);
            }
        }

        /// <summary>
        /// A null or malformed JobConfig or Validator string makes new Guid throw. The catch block
        /// wraps that error.
        /// </summary>
        protected override NhJobConfigValidatorMap ServiceToBusiness(IEntityTranslatorService service, JobConfigValidatorMapType value)
        {
            try
            {
                return new NhJobConfigValidatorMap
                {
                    Active = value.Active,
                    JobConfigGuid = new Guid(value.JobConfig),
                    ValidatorGuid = new Guid(value.Validator)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigValidatorMapType)}", e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Maps a job data record, which is its own id, an optional job configuration reference, and a
    /// measurement timestamp.
    /// </summary>
    public class NhJobDataTranslator : EntityMapperTranslator<NhJobData, JobDataType>
    {
        #region Methods

        /// <summary>
        /// The null-conditional ToString keeps a missing JobConfigGuid as a null string. TimeStamp
        /// is copied directly into MeasurementTimeStamp with no Specified flag.
        /// </summary>
        protected override JobDataType BusinessToService(IEntityTranslatorService service, NhJobData value)
        {
            try
            {
                return new JobDataType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobConfig = value.JobConfigGuid?.ToString(),
                    MeasurementTimeStamp = value.TimeStamp
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobData)}", e);
            }
        }

        /// <summary>
        /// A null JobConfig gives a null JobConfigGuid, and any other value is parsed. CurrentUuid
        /// must always be valid Guid text.
        /// </summary>
        protected override NhJobData ServiceToBusiness(IEntityTranslatorService service, JobDataType value)
        {
            try
            {
                return new NhJobData
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    TimeStamp = value.MeasurementTimeStamp,
                    JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : (Guid?)null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobDataType)}", e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Maps six optional keyboard permission flags. Each nullable bool is paired with its own
    /// Specified flag on the service side.
    /// </summary>
    public class NhKeyboardSettingsTranslator : EntityMapperTranslator<NhKeyboardSettings, KeyboardSettingsType>
    {
        #region Methods

        /// <summary>
        /// Each flag is translated the same way. For example, EnableRebootDevice = null gives
        /// EnableRebootDevice = false with EnableRebootDeviceSpecified = false, and true gives true
        /// with Specified = true.
        /// </summary>
        protected override KeyboardSettingsType BusinessToService(IEntityTranslatorService service, NhKeyboardSettings value)
        {
            try
            {
                return new KeyboardSettingsType
                {
                    EnableAssignRS485Address = value.EnableAssignRs485Address ?? default,
                    EnableAssignRS485AddressSpecified = value.EnableAssignRs485Address.HasValue,

                    EnableRebootDevice = value.EnableRebootDevice ?? default,
                    EnableRebootDeviceSpecified = value.EnableRebootDevice.HasValue,

                    EnableResetAlarmState = value.EnableResetAlarmState ?? default,
                    EnableResetAlarmStateSpecified = value.EnableResetAlarmState.HasValue,

                    EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaults ?? default,
                    EnableResetToFactoryDefaultsSpecified = value.EnableResetToFactoryDefaults.HasValue,

                    EnableRestartLearningMode = value.EnableRestartLearningMode ?? default,
                    EnableRestartLearningModeSpecified = value.EnableRestartLearningMode.HasValue,

                    EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurement ?? default,
                    EnableSendCurrentMeasurementSpecified = value.EnableSendCurrentMeasurement.HasValue
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhKeyboardSettings)}", e);
            }
        }

        /// <summary>
        /// A flag comes back as null whenever its Specified field is false, even if the value field
        /// is true. Only Specified = true carries the value across.
        /// </summary>
        protected override NhKeyboardSettings ServiceToBusiness(IEntityTranslatorService service, KeyboardSettingsType value)
        {
            try
            {
                return new NhKeyboardSettings
                {
                    EnableAssignRs485Address = value.EnableAssignRS485AddressSpecified == false ? null : (bool?)value.EnableAssignRS485Address,
                    EnableRebootDevice = value.EnableRebootDeviceSpecified == false ? null : (bool?)value.EnableRebootDevice,
                    EnableResetAlarmState = value.EnableResetAlarmStateSpecified == false ? null : (bool?)value.EnableResetAlarmState,
                    EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaultsSpecified == false ? null : (bool?)value.EnableResetToFactoryDefaults,
                    EnableRestartLearningMode = value.EnableRestartLearningModeSpecified == false ? null : (bool?)value.EnableRestartLearningMode,
                    EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurementSpecified == false ? null : (bool?)value.EnableSendCurrentMeasurement
                };
            }
            catch (Exception e)
            {
                // Only reading the properties and assigning them happens here, so this catch
                // mainly keeps the error type the same as in the other translators.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(KeyboardSettingsType)}", e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Maps an LDD dimension: the Guids of its logical input channel and its unit, its lower and
    /// upper borders, and its number of fields.
    /// </summary>
    public class NhLddDimensionTranslator : EntityMapperTranslator<NhLddDimension, LddDimensionType>
    {
        #region Methods

        /// <summary>
        /// Unlike the other translators, neither method has a try/catch, so errors reach the caller
        /// unwrapped rather than as CommunicationTranslatorException. Guids are written in upper
        /// case: ToString gives the lowercase hyphenated form, and ToUpperInvariant raises it.
        /// </summary>
        protected override LddDimensionType BusinessToService(IEntityTranslatorService service, NhLddDimension value)
        {
            return new LddDimensionType
            {
                LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
                LowerBorder = value.LowerBorder,
                NumberOfFields = value.NumberOfFields,
                UpperBorder = value.UpperBorder,
                Unit = value.Unit.ToString().ToUpperInvariant()
            };
        }

        /// <summary>
        /// new Guid accepts either letter case, so the upper-case text from BusinessToService
        /// parses back to the same Guid. A null or malformed string throws ArgumentNullException or
        /// FormatException directly to the caller.
        /// </summary>
        protected override NhLddDimension ServiceToBusiness(IEntityTranslatorService service, LddDimensionType value)
        {
            return new NhLddDimension
            {
                LogicalInputChannel = new Guid(value.LogicalInputChannel),
                LowerBorder = value.LowerBorder,
                NumberOfFields = value.NumberOfFields,
                UpperBorder = value.UpperBorder,
                Unit = new Guid(value.Unit)
            };
        }

        #endregion
    }

    /// <summary>
    /// Maps a learning mode whose Item is a choice of exactly one of two settings, averages or
    /// standard deviation, plus the total number of required values.
    /// </summary>
    public class NhLearningModeTranslator : EntityMapperTranslator<NhLearningMode, LearningModeType>
    {
        #region Methods

        /// <summary>
        /// The Item's runtime type selects the branch. Averages is tested first, then standard
        /// deviation, and the matching nested object is translated through the service.
        /// TotalNumberOfRequiredValues is copied in both branches.
        /// </summary>
        protected override LearningModeType BusinessToService(IEntityTranslatorService service, NhLearningMode value)
        {
            try
            {
                if (value.Item is NhAverages averages)
                {
                    return new LearningModeType
                    {
                        Item = service.Translate<AveragesType>(averages),
                        TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                    };
                }

                if (value.Item is NhStandardDeviation standardDeviation)
                {
                    return new LearningModeType
                    {
                        Item = service.Translate<StandardDeviationType>(standardDeviation),
                        TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                    };
                }

                // A null Item or any other type reaches this throw. The catch below catches it
                // too, so callers see "Cannot translate" with "No choice" as the inner exception.
                throw new CommunicationTranslatorException($"No choice for {typeof(NhLearningMode)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLearningMode)}", e);
            }
        }

        /// <summary>
        /// This mirrors BusinessToService using the service-side types AveragesType and
        /// StandardDeviationType. An Item of any other type, or null, ends in the same nested "No
        /// choice" / "Cannot translate" exception.
        /// </summary>
        protected override NhLearningMode ServiceToBusiness(IEntityTranslatorService service, LearningModeType value)
        {
            try
            {
                if (value.Item is AveragesType averages)
                {
                    return new NhLearningMode
                    {
                        Item = service.Translate<NhAverages>(averages),
                        TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                    };
                }

                if (value.Item is StandardDeviationType standardDeviation)
                {
                    return new NhLearningMode
                    {
                        Item = service.Translate<NhStandardDeviation>(standardDeviation),
                        TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                    };
                }

                throw new CommunicationTranslatorException($"No choice for {typeof(LearningModeType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LearningModeType)}", e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Maps LED settings, which are an optional disable-until time and a status LED switch.
    /// </summary>
    public class NhLedSettingsTranslator : EntityMapperTranslator<NhLedSettings, LedSettingsType>
    {
        #region Methods

        /// <summary>
        /// DisableUntil = null is sent as default(DateTime) with DisableUntilSpecified = false.
        /// EnableStatusLed is copied directly.
        /// </summary>
        protected override LedSettingsType BusinessToService(IEntityTranslatorService service, NhLedSettings value)
        {
            try
            {
                return new LedSettingsType
                {
                    DisableUntil = value.DisableUntil ?? default,
                    DisableUntilSpecified = value.DisableUntil.HasValue,
                    EnableStatusLed = value.EnableStatusLed
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLedSettings)}", e);
            }
        }

        /// <summary>
        /// DisableUntil is restored only when DisableUntilSpecified is true. Otherwise it is null,
        /// even if a date is present.
        /// </summary>
        protected override NhLedSettings ServiceToBusiness(IEntityTranslatorService service, LedSettingsType value)
        {
            try
            {
                return new NhLedSettings
                {
                    DisableUntil = value.DisableUntilSpecified == false ? null : (DateTime?)value.DisableUntil,
                    EnableStatusLed = value.EnableStatusLed
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LedSettingsType)}", e);
            }
        }

        #endregion
    }
}
