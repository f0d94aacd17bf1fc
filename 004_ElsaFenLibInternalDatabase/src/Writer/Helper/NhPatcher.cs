/*
 * Repairs and completes a loaded configuration graph in place through one entry point,
 * PatchConfig, which runs a fixed sequence of static patch steps over the same
 * NhConfigurationSaveType. Most steps first check the collections they read and return with
 * nothing changed when one is null. All steps share the mutated graph, so later steps see earlier
 * changes: machines stripped of their structure link, for example, can no longer be picked as the
 * parent for measuring points. The steps translate names, attach orphaned entities to a device or
 * machine, default missing values and stamp one firmware version across many entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Database.Writer.DataLayer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.RemoteSettings;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.ConfigurationTools.Helpers;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Tools.UnitConverter;

namespace ElsaFen.LibInternal.Database.Writer.Helper
{
    public class NhPatcher
    {
        /// <summary>
        /// Runs every patch step in a fixed order on the same object graph; nothing is returned,
        /// all changes are made on the entities themselves.
        /// </summary>
        public static void PatchConfig(NhConfigurationSaveType config)
        {
            PatchTemplates(config);

            PatchCharacteristicValueConfig(config);

            // Must stay ahead of PatchMeasuringPoint, which picks the first machine that still has
            // a Structure; this step clears Structure on every child machine, leaving only
            // machines without a parent as candidates.
            PatchMachines(config);

            PatchLogicalInputChannel(config);

            PatchTrigger(config);


            PatchValidator(config);

            PatchOutputs(config);

            PatchDeviceMachineMaps(config);


            PatchStructures(config);

            PatchTemplateCharacteristicValueConfigMap(config);

            PatchRemoteSettings(config);

            PatchRemoteDetails(config);

            PatchMeasuringPoint(config);

            PatchFirmwareVersionToConfiguration(config);

            PatchMeasuringConfiguration(config);

            // Runs last, so flags any earlier step left null still end up false before the graph
            // is written.
            FixNotNullableFlags(config);
        }

        #region Corrupt data FIX methods

        /// <summary>
        /// Does nothing when the job config list or anything above it is null; otherwise only null
        /// flags change and values already set are kept.
        /// </summary>
        public static void FixNotNullableFlags(NhConfigurationSaveType config)
        {
            if (config?.Configuration?.JobConfigs == null)
            {
                return;
            }

            foreach (var jobConfig in config.Configuration.JobConfigs)
            {
                // ReadOnly and Enabled are each defaulted to false when null.
                if (jobConfig.ReadOnly == null)
                {
                    jobConfig.ReadOnly = false;
                }

                if (jobConfig.Enabled == null)
                {
                    jobConfig.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Refreshes version and device-usability values from each template's details object, but
        /// only for templates whose stored Version is already non-null.
        /// </summary>
        public static void PatchTemplates(NhConfigurationSaveType config)
        {
            if (config?.Templates?.Templates == null)
            {
                return;
            }

            foreach (var template in config.Templates.Templates)
            {
                if (template.Version != null)
                {
                    // Both values are overwritten from the details object, so the stored Version
                    // only decides whether a template is patched at all; the number it held is
                    // discarded.
                    template.Version = template.TemplateDetailsObject.TemplateVersion;

                    template.UsableByDevice = template.TemplateDetailsObject.UsableByDeviceAsBitFlags;

                    // A version-0 template that no device can use is given the value 1. Example:
                    // stored Version 5, details TemplateVersion 0 and UsableByDeviceAsBitFlags 0
                    // give Version 0 and UsableByDevice 1; with bit flags 4 the value stays 4.
                    if (template.Version != null && template.Version == 0 &&
                        template.UsableByDevice != null && template.UsableByDevice == 0)
                    {
                        template.UsableByDevice = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves characteristic value configs that have no machine but are the parent in at
        /// least one parent/child map: each one is matched to a machine by name, and that machine
        /// is pushed down to its mapped children.
        /// </summary>
        public static void PatchCharacteristicValueConfig(NhConfigurationSaveType config)
        {
            if (config?.MachineStructure?.Machines == null ||
                   config.Configuration?.CharacteristicValueConfigs == null ||
                   config.Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps == null)
            {
                return;
            }

            // Configs are collected first and changed in later passes, so the collection being
            // enumerated is never modified while a foreach walks it.
            List<NhCharacteristicValueConfig> valueConfigListToDelete = new List<NhCharacteristicValueConfig>();
            foreach (var valueConfig in config.Configuration.CharacteristicValueConfigs)
            {
                valueConfig.Name = TranslationChanger.ReplaceTranslation(valueConfig.Name);

                if (valueConfig.Machine == null)
                {
                    // A config without a machine is only selected when at least one map lists it
                    // as parent; configs without a machine that are never a parent keep a null
                    // machine.
                    if (config.Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps.Count(c => c.ParentCharacteristicValueConfigGuid.GetValueOrDefault().Equals(valueConfig.CurrentUuid)) > 0)
                    {
                        valueConfigListToDelete.Add(valueConfig);
                    }
                }
            }

            foreach (var valueConfigToDelete in valueConfigListToDelete)
            {
                valueConfigToDelete.Name = TranslationChanger.ReplaceTranslation(valueConfigToDelete.Name);
            }

            foreach (var valueConfigToDelete in valueConfigListToDelete)
            {
                // The child list is replaced, not appended to, so it holds exactly the maps from
                // the flat map list whose parent guid equals this config's id.
                valueConfigToDelete.CharacteristicValueConfigCharacteristicValueConfigMapByChild = new List<NhCharacteristicValueConfigCharacteristicValueConfigMap>();
                foreach (var childConfig in config.Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps.FindAll(c => c.ParentCharacteristicValueConfigGuid.GetValueOrDefault().Equals(valueConfigToDelete.CurrentUuid)))
                {
                    valueConfigToDelete.CharacteristicValueConfigCharacteristicValueConfigMapByChild.Add(childConfig);
                }
            }

            foreach (var valueConfig in valueConfigListToDelete)
            {
                // Machine and config names both go through translation replacement and are
                // compared ignoring case. Example: a config named "Line A" matches a machine named
                // "line a", and that machine is then set on the config and on each mapped child.
                var machine = config.MachineStructure.Machines.Find(c => TranslationChanger.ReplaceTranslation(c.Name).Equals(TranslationChanger.ReplaceTranslation(valueConfig.Name), StringComparison.InvariantCultureIgnoreCase));

                if (machine == null)
                {
                    // Because && binds tighter than ||, a name qualifies when it holds both the
                    // translate marker and the default-job key, or when it holds the English
                    // default-job text alone.
                    if (valueConfig.Name.Contains("$translate(") && valueConfig.Name.Contains("default_configuration_default_measurement_job") || valueConfig.Name.Contains("Default measuring job"))
                    {
                        // Falls back to the first machine whose name is the translated default-job
                        // key, contains the raw key, or equals the English text.
                        machine = config.MachineStructure.Machines.Find(c => c.Name.Equals(TranslationChanger.ReplaceTranslation("default_configuration_default_measurement_job")) || c.Name.Contains("default_configuration_default_measurement_job") || c.Name.Equals("Default measuring job"));
                    }
                }

                // When no machine matches by either rule, the config and its children are left
                // without a machine.
                if (machine != null)
                {
                    valueConfig.Machine = machine;
                    valueConfig.MachineGuid = machine.CurrentUuid;

                    foreach (var valueConfigCharacteristicValueConfigMap in valueConfig.CharacteristicValueConfigCharacteristicValueConfigMapByChild)
                    {
                        // Maps whose child entity is not loaded are skipped; for the rest the
                        // child gets the parent's machine and has its own name translated.
                        if (valueConfigCharacteristicValueConfigMap.ChildCharacteristicValueConfig != null)
                        {
                            valueConfigCharacteristicValueConfigMap.ChildCharacteristicValueConfig.Machine = machine;
                            valueConfigCharacteristicValueConfigMap.ChildCharacteristicValueConfig.MachineGuid = machine.CurrentUuid;
                            valueConfigCharacteristicValueConfigMap.ChildCharacteristicValueConfig.Name = TranslationChanger.ReplaceTranslation(valueConfigCharacteristicValueConfigMap.ChildCharacteristicValueConfig.Name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes two passes over the measurement configs: temperature measurements get their filter
        /// output replaced, then each measurement's FitMeasurementTime is derived from the type of
        /// the channel it reads.
        /// </summary>
        public static void PatchMeasuringConfiguration(NhConfigurationSaveType config)
        {
            if (config?.Configuration?.MeasurementConfigs == null)
            {
                return;
            }

            var unitConverter = UnitConverter.Instance;
            foreach (var measurementConfig in config.Configuration.MeasurementConfigs)
            {
                // The unit is looked up by guid through the shared converter instance; only
                // temperature units get the filter replacement.
                if (unitConverter.GetUnitByGuid(measurementConfig.Unit).IsTemperature())
                {
                    if (measurementConfig.FilterConfigOutputGuid.Equals(new Guid("a04a8246-34ba-424c-807b-2b61de8497d8")))
                    {
                        // The new filter is a stub that carries only a fixed id and the
                        // MustLoadFromDatabase flag; the filter output guid is compared with a
                        // different fixed id.
                        measurementConfig.FilterConfigOutput = new NhFilterConfig
                        {
                            CurrentUuid = new Guid("a04a8246-34ba-424c-807b-2b61de8497de"),
                            MustLoadFromDatabase = true
                        };
                    }
                }
            }

            // The second pass needs the logical channel, input config and channel lists; if any of
            // them is null, FitMeasurementTime is left as it was.
            if (config.Configuration.MeasurementConfigs != null &&
                config.Configuration.LogicalInputChannels != null &&
                config.Configuration.InputConfigs != null &&
                config.Features?.Channels != null)
            {
                // Follows each measurement's chain of guids: LogicalInputChannelGuid to a logical
                // channel, its InputConfigGuid to an input config, and that config's ChannelGuid
                // to a channel.
                foreach (var measurementConfig in config.Configuration.MeasurementConfigs)
                {
                    foreach (var logicalInputChannel in config.Configuration.LogicalInputChannels)
                    {
                        if (logicalInputChannel.CurrentUuid.Equals(measurementConfig.LogicalInputChannelGuid))
                        {
                            foreach (var inputConfig in config.Configuration.InputConfigs)
                            {
                                if (inputConfig.CurrentUuid.Equals(logicalInputChannel.InputConfigGuid))
                                {
                                    foreach (var channel in config.Features.Channels)
                                    {
                                        if (channel.CurrentUuid.Equals(inputConfig.ChannelGuid))
                                        {
                                            // The flag is true unless the channel type is one of
                                            // two fixed type ids. Example: a channel of any other
                                            // type gives true, one of those two types gives false.
                                            measurementConfig.MeasurementConfigDetailsObject.FitMeasurementTime = !channel.ChannelTypeGuid.Equals(new Guid("A04A8246-34BA-424C-807B-2B61DE8497E1")) &&
                                                                                                                   !channel.ChannelTypeGuid.Equals(new Guid("A04A8246-34BA-424C-807B-2B61DE8498E0"));
                                            break;
                                        }
                                    }

                                    break;
                                }
                            }

                            // Each break ends the search at its own level after the first match,
                            // so duplicate ids resolve to the first entry; a broken link leaves
                            // the flag unchanged.
                            break;
                        }
                    }
                }
            }
        }

        public static void PatchMachines(NhConfigurationSaveType config)
        {
            if (config?.MachineStructure?.Machines != null)
            {
                foreach (var machine in config.MachineStructure.Machines)
                {
                    // A machine that has a parent loses both its Structure reference and
                    // StructureGuid; machines without a parent keep theirs.
                    if (machine.Parent != null && machine.Structure != null)
                    {
                        machine.Structure = null;
                        machine.StructureGuid = null;
                    }
                }
            }
        }

        /// <summary>
        /// Only the null RemoteDetails check decides whether the device gets a new details object,
        /// and that object sets only DataCollectorRetries, to 10.
        /// </summary>
        public static void PatchRemoteDetails(NhConfigurationSaveType config)
        {
            if (config?.Features?.Devices != null)
            {
                foreach (var device in config.Features.Devices)
                {
                    if (device.RemoteDetails == null)
                    {
                        device.RemoteDetailsObject = new NhRemoteDetails
                        {
                            DataCollectorRetries = 10
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Devices without a remote setting get a new one with a fresh id, both dates set to the
        /// current UTC time and new guids in the user fields; existing settings are not touched.
        /// </summary>
        public static void PatchRemoteSettings(NhConfigurationSaveType config)
        {
            if (config?.Features?.Devices != null)
            {
                foreach (var device in config.Features.Devices)
                {
                    if (device.RemoteSetting == null)
                    {
                        device.RemoteSetting = new NhRemoteSetting
                        {
                            CurrentUuid = Guid.NewGuid(),

                            ChangeDate = DateTime.UtcNow,
                            ChangeUser = Guid.NewGuid(),

                            CreateDate = DateTime.UtcNow,
                            CreateUser = Guid.NewGuid(),

                            RemoteServiceDetailsObject = new NhRemoteServiceDetails
                            {
                                DummyProperty = "string.Empty"
                            }
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Null Value and TemplateInputId on each map become empty strings, so neither is null
        /// after this step; values that are already set are kept.
        /// </summary>
        public static void PatchTemplateCharacteristicValueConfigMap(NhConfigurationSaveType config)
        {
            if (config?.Configuration?.TemplateCharacteristicValueConfigMaps != null)
            {
                foreach (var map in config.Configuration.TemplateCharacteristicValueConfigMaps)
                {
                    if (map.Value == null)
                    {
                        map.Value = string.Empty;
                    }

                    if (map.TemplateInputId == null)
                    {
                        map.TemplateInputId = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Each structure without a parent gets a stub parent built from two fixed ids and the
        /// MustLoadFromDatabase flag; structures that already have a parent stay as they are.
        /// </summary>
        public static void PatchStructures(NhConfigurationSaveType config)
        {
            if (config?.MachineStructure?.Structures != null)
            {
                foreach (var structure in config.MachineStructure.Structures)
                {
                    if (structure.Parent == null)
                    {
                        structure.Parent = new NhStructure
                        {
                            CurrentUuid = new Guid("998E570E-252B-4DE7-ABAF-7A9B602270B6"),
                            BaseUuid = new Guid("E00B7A1C-6598-447C-B609-AC7DF2597531"),
                            MustLoadFromDatabase = true
                        };
                    }
                }
            }
        }

        public static void PatchDeviceMachineMaps(NhConfigurationSaveType config)
        {
            if (config?.Features?.Devices == null)
            {
                return;
            }

            // The data layer wraps this same config, so the entity lookup below reads from the
            // in-memory graph passed in.
            var nhSaveTypeDataLayer = new NhSaveTypeDataLayer
            {
                ConfigSaveType = config
            };

            var machineGuidsToSave = new List<Guid>();
            foreach (var device in config.Features.Devices)
            {
                // Looks up the characteristic value configs of one device by matching the
                // Device.CurrentUuid path to the device's id.
                var characteristicValueConfigs = nhSaveTypeDataLayer.LoadEntityList<NhCharacteristicValueConfig>(new Dictionary<string, object>
                                 {
                                     {"Device.CurrentUuid", device.CurrentUuid}
                                 });

                foreach (var characteristicValueConfig in characteristicValueConfigs)
                {
                    var machine = characteristicValueConfig.Machine;
                    // Walks up from each config's machine through Parent links, recording each
                    // machine id once; the walk stops at a root machine or at a machine recorded
                    // before, so shared ancestors are not visited twice.
                    while (machine != null && !machineGuidsToSave.Contains(machine.CurrentUuid))
                    {
                        machineGuidsToSave.Add(machine.CurrentUuid);

                        machine = machine.Parent;
                    }
                }
            }
        }

        /// <summary>
        /// Returns without changes when either the logical channel list or the input config list is
        /// null, even though only the first pass reads logical channels alone.
        /// </summary>
        public static void PatchLogicalInputChannel(NhConfigurationSaveType config)
        {
            if (config?.Configuration?.LogicalInputChannels == null ||
                config.Configuration.InputConfigs == null)
            {
                return;
            }

            // First pass: translates every name and gives channels without a device the first
            // device in the list; with no devices they keep a null device.
            foreach (var logicalInputChannel in config.Configuration.LogicalInputChannels)
            {
                logicalInputChannel.Name = TranslationChanger.ReplaceTranslation(logicalInputChannel.Name);

                if (logicalInputChannel.Device == null)
                {
                    if (config.Features?.Devices != null && config.Features.Devices.Count > 0)
                    {
                        logicalInputChannel.Device = config.Features.Devices[0];
                    }
                }
            }

            // The second pass runs after translation, so it names exactly the channels whose
            // translated name is blank; one Random instance serves all of them.
            var rnd = new Random();
            foreach (var logicalInputChannel in config.Configuration.LogicalInputChannels)
            {
                if (string.IsNullOrWhiteSpace(logicalInputChannel.Name))
                {
                    // The suffix from Next is a non-negative int, for example
                    // "LogicalInputChannel" followed by 42. When the input config's channel has a
                    // name, that name is translated and used in place of the prefix.
                    var name = "LogicalInputChannel" + rnd.Next();

                    if (!string.IsNullOrWhiteSpace(logicalInputChannel.InputConfig?.Channel?.Name))
                    {
                        name = OnTheFlyTranslator.CheckAndTranslate(logicalInputChannel.InputConfig.Channel.Name) + rnd.Next();
                    }

                    logicalInputChannel.Name = name;
                }
            }
        }

        /// <summary>
        /// Validators without a device are given the first device in list order; when there are no
        /// devices they stay without one.
        /// </summary>
        public static void PatchValidator(NhConfigurationSaveType config)
        {
            if (config?.Configuration?.Validators == null)
            {
                return;
            }

            foreach (var validator in config.Configuration.Validators)
            {
                if (validator.Device == null)
                {
                    if (config.Features?.Devices != null && config.Features.Devices.Count > 0)
                    {
                        validator.Device = config.Features.Devices[0];
                    }
                }
            }
        }

        /// <summary>
        /// Triggers are given the first device by the same rule as validators and outputs.
        /// </summary>
        public static void PatchTrigger(NhConfigurationSaveType config)
        {
            if (config?.Configuration?.Triggers == null)
            {
                return;
            }

            foreach (var trigger in config.Configuration.Triggers)
            {
                if (trigger.Device == null)
                {
                    if (config.Features?.Devices != null && config.Features.Devices.Count > 0)
                    {
                        trigger.Device = config.Features.Devices[0];
                    }
                }
            }
        }

        /// <summary>
        /// Output configs without a device are given the first device; when the device list is null
        /// or empty they are left unchanged.
        /// </summary>
        public static void PatchOutputs(NhConfigurationSaveType config)
        {
            if (config?.Configuration?.OutputConfigs == null)
            {
                return;
            }

            foreach (var outputConfig in config.Configuration.OutputConfigs)
            {
                if (outputConfig.Device == null)
                {
                    if (config.Features?.Devices != null && config.Features.Devices.Count > 0)
                    {
                        outputConfig.Device = config.Features.Devices[0];
                    }
                }
            }
        }

        /// <summary>
        /// Gives measuring points without a machine the first machine that still has a Structure,
        /// which after PatchMachines means a machine without a parent.
        /// </summary>
        public static void PatchMeasuringPoint(NhConfigurationSaveType config)
        {
            if (config?.Configuration?.MeasuringPoints == null ||
                config.MachineStructure?.Machines == null)
            {
                return;
            }

            // When every point already has a machine, the machine list is not scanned at all.
            if (config.Configuration.MeasuringPoints.All(c => c.Machine != null))
            {
                return;
            }

            // If no machine has a Structure, parentMachine stays null and the points without a
            // machine keep a null machine.
            NhMachine parentMachine = null;
            foreach (var machine in config.MachineStructure.Machines)
            {
                if (machine.Structure != null)
                {
                    parentMachine = machine;
                    break;
                }
            }

            foreach (var measuringPoint in config.Configuration.MeasuringPoints)
            {
                if (measuringPoint.Machine == null)
                    measuringPoint.Machine = parentMachine;
            }
        }

        /// <summary>
        /// Works out one firmware version string and writes it to the devices and to the input,
        /// channel, output, job, measurement, value config, trigger, validator and external
        /// entities.
        /// </summary>
        public static void PatchFirmwareVersionToConfiguration(NhConfigurationSaveType config)
        {
            if (config?.Configuration?.VersionInfo == null)
            {
                return;
            }

            // The starting value is the minimum supported version from the constants; it is used
            // when there are no version entries or the helper finds no firmware version in them.
            var firmwareVersion = VersionConstants.GetVersionAsString(VersionConstants.MinConfigSmartCheckVersion);
            bool hasVersionInfo = config.Configuration.VersionInfo.Count > 0;
            if (hasVersionInfo)
            {
                var vnsversionInfos = new Dictionary<string, string>();
                foreach (var version in config.Configuration.VersionInfo)
                {
                    // Entries are keyed by Name; Dictionary.Add throws when two entries share a
                    // name, which would end this step with an exception.
                    vnsversionInfos.Add(version.Name, version.Value);
                }

                // A null, empty or whitespace result keeps the default. Example: entries holding a
                // firmware value "2.1" replace the default, while no such entry leaves the default
                // in place.
                var tmpFirmwareVersion = VersionInfoHelper.GetFirmwareVersion(vnsversionInfos);
                if (!string.IsNullOrWhiteSpace(tmpFirmwareVersion))
                {
                    firmwareVersion = tmpFirmwareVersion;
                }
            }

            // The device loop is skipped when the feature or device list is null; the stamping
            // below still runs.
            if (config.Features?.Devices != null)
            foreach (var device in config.Features.Devices)
            {
                device.FirmwareVersion = firmwareVersion;
                // Version details are only set when entries exist; with an empty list devices get
                // the version string but keep their current details.
                if (hasVersionInfo)
                {
                    device.VersionDetailsObject = new NhVersionDetails
                    {
                        VersionInfos = config.Configuration.VersionInfo
                    };
                }
            }

            // Every input, channel, output, job, measurement, value config, trigger, validator and
            // external item is stamped with the same version. Output, trigger, validator and
            // external lists are skipped when null.
            foreach (var inputConfig in config.Configuration.InputConfigs)
            {
                inputConfig.FirmwareVersion = firmwareVersion;
            }

            foreach (var logicalInputChannel in config.Configuration.LogicalInputChannels)
            {
                logicalInputChannel.FirmwareVersion = firmwareVersion;
            }

            if (config.Configuration.OutputConfigs != null)
            foreach (var outputConfig in config.Configuration.OutputConfigs)
            {
                outputConfig.FirmwareVersion = firmwareVersion;
            }

            foreach (var jobConfig in config.Configuration.JobConfigs)
            {
                jobConfig.FirmwareVersion = firmwareVersion;
            }

            foreach (var measurementConfig in config.Configuration.MeasurementConfigs)
            {
                measurementConfig.FirmwareVersion = firmwareVersion;
            }

            foreach (var characteristicValueConfig in config.Configuration.CharacteristicValueConfigs)
            {
                characteristicValueConfig.FirmwareVersion = firmwareVersion;
            }

            if (config.Configuration.Triggers != null)
            foreach (var trigger in config.Configuration.Triggers)
            {
                trigger.FirmwareVersion = firmwareVersion;
            }

            if (config.Configuration.Validators != null)
            foreach (var validator in config.Configuration.Validators)
            {
                validator.FirmwareVersion = firmwareVersion;
            }

            if (config.Configuration.ExternalDevices != null)
            foreach (var externalDevices in config.Configuration.ExternalDevices)
            {
                externalDevices.FirmwareVersion = firmwareVersion;
            }

            if (config.Configuration.ExternalSources != null)
            foreach (var externalSources in config.Configuration.ExternalSources)
            {
                externalSources.FirmwareVersion = firmwareVersion;
            }

            if (config.Configuration.ExternalOutput != null)
            foreach (var externalOutput in config.Configuration.ExternalOutput)
            {
                externalOutput.FirmwareVersion = firmwareVersion;
            }
        }

        #endregion
    }
}
