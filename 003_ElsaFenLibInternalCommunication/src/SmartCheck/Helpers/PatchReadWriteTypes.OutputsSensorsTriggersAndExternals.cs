/*
 * Regenerates identifiers across a configuration before it is sent, and merges it with a
 * configuration read from the device. Each method follows the same pattern: give entities a new
 * CurrentUuid (and usually a BaseUuid), record old-to-new pairs in a dictionary, then rewrite
 * every reference that holds an old value. For measuring points, sensors, triggers and validators,
 * the dictionary also goes to templateValuePatcher.PatchTemplateValues so template values follow
 * the new identifiers. Outputs and sensors are partly taken from the device configuration, and
 * external devices, sources, outputs and input channels are remapped together in one method.
 */
using System;
using System.Collections.Generic;

using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.Comparer;
using ElsaFen.LibInternal.NhBusinessEntities.Helper;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;


namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers

{

    public partial class PatchReadWriteTypes
    {
        /// <summary>
        /// Gives each measuring point a fresh CurrentUuid and BaseUuid and rewrites
        /// MeasurementConfigs to match. A null MeasuringPoints leaves everything unchanged. Two
        /// points with the same CurrentUuid make Dictionary.Add throw.
        /// </summary>
        public void PatchConfigurationWithMeasuringPoint(NhConfigurationReadWriteType configuration)
        {
            if (configuration.MeasuringPoints != null)
            {
                var measuringPointReplacements = new Dictionary<Guid, Guid>();
                foreach (var t in configuration.MeasuringPoints)
                {
                    var newCurrentGuid = Guid.NewGuid();
                    measuringPointReplacements.Add(t.CurrentUuid, newCurrentGuid);

                    t.CurrentUuid = newCurrentGuid;
                    t.BaseUuid = Guid.NewGuid();
                }

                // The template values get the complete old-to-new map, so it must be filled before
                // this call.
                templateValuePatcher.PatchTemplateValues(configuration, measuringPointReplacements);

                foreach (var mc in configuration.MeasurementConfigs)
                {
                    // A null MeasuringPointGuid is looked up as Guid.Empty. A reference with no
                    // entry in the map keeps its old value.
                    if (measuringPointReplacements.TryGetValue(mc.MeasuringPointGuid.GetValueOrDefault(Guid.Empty),
                        out var newMeasuringPointGuid))
                    {
                        mc.MeasuringPointGuid = newMeasuringPointGuid;
                    }
                }
            }
        }

        /// <summary>
        /// Drops the read-only output configs, which belong to the device, then gives every
        /// remaining output and external output fresh identifiers. Outputs with no characteristic
        /// value config are attached to the matching config from the device. External outputs bound
        /// to the matching config of this configuration are moved to the device's one. A null
        /// OutputConfigs ends the method before anything changes.
        /// </summary>
        public void PatchConfigurationWithOutputConfigs(NhConfigurationReadWriteType configuration,
            NhConfigurationReadWriteType deviceConfiguration)
        {
            if (configuration.OutputConfigs == null)
            {
                return;
            }

            if (deviceConfiguration.OutputConfigs != null)
            {
                // Only read-only device outputs are keyed, and OutputConfigEqualityComparer
                // decides equality. If two of them compare equal, Add throws.
                var deviceOutputConfigs =
                    new Dictionary<NhOutputConfig, Guid>(new OutputConfigEqualityComparer());
                foreach (var output in deviceConfiguration.OutputConfigs)
                {
                    if (output.ReadOnly == false)
                    {
                        continue;
                    }

                    deviceOutputConfigs.Add(output, output.CurrentUuid);
                }

                foreach (var output in configuration.OutputConfigs)
                {
                    if (output.ReadOnly == false)
                    {
                        continue;
                    }

                    if (deviceOutputConfigs.TryGetValue(output, out var deviceOutput) == false ||
                        deviceOutput.Equals(Guid.Empty))
                    {
                        continue;
                    }

                    deviceOutput.Equals(output.CurrentUuid);
                }

                // RemoveAll edits this same list in place, so the assignment keeps the same list
                // object. After this only non-read-only outputs remain.
                var outputReplacements = configuration.OutputConfigs;
                outputReplacements.RemoveAll(x => x.ReadOnly);
                configuration.OutputConfigs = outputReplacements;
            }

            NhCharacteristicValueConfig deviceCharacteristicValueConfig = null;
            foreach (var charValConfig in deviceConfiguration.CharacteristicValueConfigs)
            {
                // An entry qualifies only if it has no template, is not numerical, and has a
                // PercentualChange alarm save setting. Every other entry is skipped.
                if (charValConfig.Template is null == false ||
                    charValConfig.CharacteristicValueConfigDetailsObject.IsNumericalValue ||
                    charValConfig.CharacteristicValueConfigDetailsObject
                        .TrendSaveSettings.Alarm.ItemElementName !=
                    SaveSettingsChoice.PercentualChange)
                {
                    continue;
                }

                // The loop has no break, so the last qualifying entry wins. The result stays null
                // when nothing qualifies.
                deviceCharacteristicValueConfig = charValConfig;
            }

            NhCharacteristicValueConfig currCharacteristicValueConfig = null;
            // Uses the same filter on this configuration. The entry found here is what external
            // outputs are moved away from further down.
            foreach (var charValConfig in configuration.CharacteristicValueConfigs)
            {
                if (charValConfig.Template is null == false ||
                    charValConfig.CharacteristicValueConfigDetailsObject.IsNumericalValue ||
                    charValConfig.CharacteristicValueConfigDetailsObject
                        .TrendSaveSettings.Alarm.ItemElementName !=
                    SaveSettingsChoice.PercentualChange)
                {
                    continue;
                }

                currCharacteristicValueConfig = charValConfig;
            }

            // Every remaining output gets new identifiers here, whether or not it was matched to a
            // device output above.
            foreach (var output in configuration.OutputConfigs)
            {
                var outputConfigGuid = Guid.NewGuid();
                output.CurrentUuid = outputConfigGuid;
                output.BaseUuid = Guid.NewGuid();

                // Sets both the object and its guid so they stay consistent. Outputs that already
                // have a characteristic value config are left alone.
                if (output.CharacteristicValueConfig is null && deviceCharacteristicValueConfig is null == false)
                {
                    output.CharacteristicValueConfig = deviceCharacteristicValueConfig;
                    output.CharacteristicValueConfigGuid = deviceCharacteristicValueConfig.CurrentUuid;
                }
            }

            if (configuration.ExternalOutput == null)
            {
                return;
            }

            foreach (var extOutput in configuration.ExternalOutput)
            {
                var extOutputConfigGuid = Guid.NewGuid();
                extOutput.CurrentUuid = extOutputConfigGuid;
                extOutput.BaseUuid = Guid.NewGuid();

                // Both selections must have found an entry. Otherwise external outputs only get
                // new identifiers.
                if (currCharacteristicValueConfig is null == false && deviceCharacteristicValueConfig is null == false
                )
                {
                    // A null guid compares as Guid.Empty. Example: an external output pointing at
                    // the current config's CurrentUuid X is moved to the device config's
                    // CurrentUuid Y.
                    if (extOutput.CharacteristicValueConfigGuid.GetValueOrDefault() ==
                        currCharacteristicValueConfig.CurrentUuid)
                    {
                        extOutput.CharacteristicValueConfig = deviceCharacteristicValueConfig;
                        extOutput.CharacteristicValueConfigGuid = deviceCharacteristicValueConfig.CurrentUuid;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces sensors that the device already has with the device's identifiers, and gives
        /// the rest new ones. Example: config sensor with guid a equals device read-only sensor
        /// with guid d, giving a→d, and the config sensor is removed. An unmatched sensor with guid
        /// b gets a new guid b', giving b→b'. Inputs referencing a or b are then repointed. A null
        /// Sensors does nothing.
        /// </summary>
        public void PatchConfigurationWithSensors(NhConfigurationReadWriteType configuration,
            NhConfigurationReadWriteType deviceConfiguration)
        {
            if (configuration.Sensors != null)
            {
                var guidGuidSensorsReplacements = new Dictionary<Guid, Guid>();
                // Only read-only device sensors are keyed, using SensorEqualityComparer for
                // equality.
                var deviceSensorTypeMap = new Dictionary<NhSensor, Guid>(new SensorEqualityComparer());
                foreach (var sensorType in deviceConfiguration.Sensors)
                {
                    if (sensorType.ReadOnly == false)
                    {
                        continue;
                    }

                    deviceSensorTypeMap.Add(sensorType, sensorType.CurrentUuid);
                }

                foreach (var sensorType in configuration.Sensors)
                {
                    // Sharing a name with any device sensor only makes a sensor a candidate. A
                    // mapping is recorded only when a comparer-equal read-only device sensor
                    // exists.
                    if (sensorType.ReadOnly ||
                        deviceConfiguration.Sensors.FindAll(x => x.Name == sensorType.Name).Count > 0)
                    {
                        if (deviceSensorTypeMap.TryGetValue(sensorType, out var replaceGuid))
                        {
                            guidGuidSensorsReplacements.Add(sensorType.CurrentUuid, replaceGuid);
                        }
                    }
                }

                configuration.Sensors.RemoveAll(x => x.ReadOnly);
                // Mapped sensors are removed before new guids are handed out. Their old
                // CurrentUuid is already a key, so the Add below would throw if they stayed.
                configuration.Sensors.RemoveAll(x => guidGuidSensorsReplacements.ContainsKey(x.CurrentUuid));

                foreach (var currSensorType in configuration.Sensors)
                {
                    var sensorNewGuid = Guid.NewGuid();
                    // After the removals, the map holds the device guid for replaced sensors and a
                    // fresh guid for the kept ones. Unlike other entities, sensors get no new
                    // BaseUuid here.
                    guidGuidSensorsReplacements.Add(currSensorType.CurrentUuid, sensorNewGuid);
                    currSensorType.CurrentUuid = sensorNewGuid;
                }

                templateValuePatcher.PatchTemplateValues(configuration, guidGuidSensorsReplacements);

                foreach (var input in configuration.InputConfigs)
                {
                    // A null SensorGuid is looked up as Guid.Empty. An input whose sensor is not
                    // in the map keeps its guid.
                    if (guidGuidSensorsReplacements.TryGetValue(input.SensorGuid.GetValueOrDefault(Guid.Empty),
                        out var newSensorGuid))
                    {
                        input.SensorGuid = newSensorGuid;
                    }
                }
            }
        }

        /// <summary>
        /// Gives each trigger new identifiers, defaults a missing calculation type, and rewrites
        /// the job-config-to-trigger maps. A null Triggers returns before any change, including the
        /// template patch.
        /// </summary>
        public void PatchConfigurationWithTriggers(NhConfigurationReadWriteType configuration)
        {
            if (configuration.Triggers == null)
            {
                return;
            }

            // beim Update dem Trigger die Derived Info mit dem Defaultwert hinzufügen, da die Software dies zur Anzeige benötigt
            templateValuePatcher.PatchTemplateJobConfigTriggerValue(configuration);

            var guidGuidTriggerReplacements = new Dictionary<Guid, Guid>();

            // Patch Trigger
            foreach (var trigger in configuration.Triggers)
            {
                var triggerGuid = Guid.NewGuid();
                // Two triggers with the same CurrentUuid make Add throw.
                guidGuidTriggerReplacements.Add(trigger.CurrentUuid, triggerGuid);

                trigger.CurrentUuid = triggerGuid;
                trigger.BaseUuid = Guid.NewGuid();

                if (trigger.TriggerDetailsObject != null)
                {
                    // A missing calculation type defaults to DC, as the device does.
                    if (trigger.TriggerDetailsObject.CalculationType == null)
                    {
                        trigger.TriggerDetailsObject.CalculationType = TriggerValidatorCalculation.CalculationTypeDc;
                    }
                }
            }

            templateValuePatcher.PatchTemplateValues(configuration, guidGuidTriggerReplacements);

            // Patch JobConfigTriggerMap
            if (configuration.JobConfigTriggerMaps != null)
            {
                foreach (var map in configuration.JobConfigTriggerMaps)
                {
                    // Map entries with a null or unknown TriggerGuid are left unchanged.
                    if (guidGuidTriggerReplacements.TryGetValue(map.TriggerGuid.GetValueOrDefault(),
                        out var newTriggerGuid))
                    {
                        map.TriggerGuid = newTriggerGuid;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the trigger handling for validators: template patch first, then new identifiers,
        /// the calculation-type default, the template remap, and the job-config-to-validator maps.
        /// </summary>
        public void PatchConfigurationWithValidators(NhConfigurationReadWriteType configuration)
        {
            if (configuration.Validators == null)
            {
                return;
            }

            // beim Update dem Validator die Derived Info mit dem Defaultwert hinzufügen, da die Software dies zur Anzeige benötigt
            templateValuePatcher.PatchTemplateJobConfigValidatorValue(configuration);

            var guidGuidValidatorReplacements = new Dictionary<Guid, Guid>();

            // Patch Validators
            foreach (var validator in configuration.Validators)
            {
                var validatorGuid = Guid.NewGuid();
                // Two validators with the same CurrentUuid make Add throw.
                guidGuidValidatorReplacements.Add(validator.CurrentUuid, validatorGuid);

                validator.CurrentUuid = validatorGuid;
                validator.BaseUuid = Guid.NewGuid();

                if (validator.ValidatorDetailsObject != null)
                {
                    // A missing calculation type defaults to DC, as the device does.
                    if (validator.ValidatorDetailsObject.CalculationType == null)
                    {
                        validator.ValidatorDetailsObject.CalculationType = TriggerValidatorCalculation.CalculationTypeDc;
                    }
                }
            }

            templateValuePatcher.PatchTemplateValues(configuration, guidGuidValidatorReplacements);

            // Patch JobConfigValidatorMap
            if (configuration.JobConfigValidatorMaps != null)
            {
                foreach (var map in configuration.JobConfigValidatorMaps)
                {
                    // Map entries with a null or unknown ValidatorGuid are left unchanged.
                    if (guidGuidValidatorReplacements.TryGetValue(map.ValidatorGuid.GetValueOrDefault(),
                        out var newValidatorGuid))
                    {
                        map.ValidatorGuid = newValidatorGuid;
                    }
                }
            }
        }

        /// <summary>
        /// Fills in a missing parent characteristic value guid for each job config. It follows job
        /// config → its measurement configs → the characteristic value configs mapped to them → a
        /// child-to-parent map whose child is one of those. Only the guid is set, not the
        /// ParentCharacteristicValue object.
        /// </summary>
        public void PatchJobConfigWithParentCharacteristicValue(NhConfigurationReadWriteType configuration)
        {
            foreach (var jobConfig in configuration.JobConfigs)
            {
                // In effect only job configs with a null ParentCharacteristicValueGuid go on. When
                // the guid is null, the second test compares Guid.Empty with Guid.Empty, which is
                // false.
                if (jobConfig.ParentCharacteristicValueGuid != null ||
                    jobConfig.ParentCharacteristicValueGuid.GetValueOrDefault() != Guid.Empty)
                {
                    continue;
                }

                var measurementConfigGuidList = new List<Guid>();
                foreach (var measurementConfig in configuration.MeasurementConfigs)
                {
                    // A null JobConfigGuid compares as Guid.Empty, so such measurement configs
                    // match no job with a real CurrentUuid.
                    if (measurementConfig.JobConfigGuid.GetValueOrDefault() != jobConfig.CurrentUuid)
                    {
                        continue;
                    }

                    measurementConfigGuidList.Add(measurementConfig.CurrentUuid);
                }

                var charValConfigGuidList = new List<Guid>();
                foreach (var charValConfigMeasurementConfigMap in configuration
                    .CharacteristicValueConfigMeasurementConfigMaps)
                {
                    if (measurementConfigGuidList.Contains(charValConfigMeasurementConfigMap.MeasurementConfigGuid
                        .GetValueOrDefault()))
                    {
                        charValConfigGuidList.Add(charValConfigMeasurementConfigMap
                            .CharacteristicValueConfigGuid.GetValueOrDefault());
                    }
                }

                // Keeps only guids that belong to an existing characteristic value config. A map
                // entry pointing to a missing config is dropped.
                var parentCharacteristicValueConfigGuidList = new List<Guid>();
                foreach (var charValConfig in configuration.CharacteristicValueConfigs)
                {
                    if (charValConfigGuidList.Contains(charValConfig.CurrentUuid))
                    {
                        parentCharacteristicValueConfigGuidList.Add(charValConfig.CurrentUuid);
                    }
                }

                foreach (var childCharValConfigMap in configuration
                    .CharacteristicValueConfigCharacteristicValueConfigMaps)
                {
                    if (!parentCharacteristicValueConfigGuidList.Contains(childCharValConfigMap
                        .ChildCharacteristicValueConfigGuid.GetValueOrDefault()))
                    {
                        continue;
                    }

                    jobConfig.ParentCharacteristicValueGuid = childCharValConfigMap
                        .ParentCharacteristicValueConfigGuid;
                    // The first matching child map in list order decides the parent.
                    break;
                }
            }
        }

        /// <summary>
        /// Optionally removes controller outputs and e-mail outputs. It then gives external
        /// devices, sources and outputs new identifiers and repoints the references between them.
        /// Devices must be handled first, because sources and outputs look up the device map.
        /// Sources must come before logical input channels for the same reason.
        /// </summary>
        public void PatchConfigurationWithExternalInformation(NhConfigurationReadWriteType configToPatch,
            NhFeaturesReadWriteType frt,
            bool removeOutputs = false, bool removeEmails = false)
        {
            if (removeOutputs)
            {
                // Drops the controller outputs (register outputs of a programmable controller).
                configToPatch.ExternalOutput?.RemoveAll(x => x.ExternalOutputDetailsObject?.Item is NhMitsubishiOutputType);
            }

            if (removeEmails)
            {
                configToPatch.ExternalOutput?.RemoveAll(x => x.ExternalOutputDetailsObject?.Item is NhEmailOutput);
            }

            var guidGuidExternalDeviceReplacements = new Dictionary<Guid, Guid>();
            if (configToPatch.ExternalDevices != null)
            {
                // Every external device is bound to the first device of the feature set. This
                // index needs at least one entry whenever ExternalDevices is not null.
                var currDevice = frt.Devices[0];
                foreach (var externalDevice in configToPatch.ExternalDevices)
                {
                    var newExternalDeviceGuid = Guid.NewGuid();
                    guidGuidExternalDeviceReplacements.Add(externalDevice.CurrentUuid, newExternalDeviceGuid);
                    externalDevice.CurrentUuid = newExternalDeviceGuid;
                    externalDevice.BaseUuid = Guid.NewGuid();
                    externalDevice.Device = currDevice;
                    // A null counter stays null, and the reset happens only when outputs were
                    // removed.
                    if (removeOutputs && externalDevice.ConfigVersionCounter != null)
                    {
                        externalDevice.ConfigVersionCounter =
                            0; //reset for downloaded config, only restarts if edited, not in independed configurations
                    }
                }
            }

            var guidGuidExternalSourceReplacements = new Dictionary<Guid, Guid>();
            if (configToPatch.ExternalSources != null)
            {
                foreach (var externalSource in configToPatch.ExternalSources)
                {
                    var newExternalSourceGuid = Guid.NewGuid();
                    guidGuidExternalSourceReplacements.Add(externalSource.CurrentUuid, newExternalSourceGuid);
                    externalSource.CurrentUuid = newExternalSourceGuid;
                    externalSource.BaseUuid = Guid.NewGuid();

                    if (guidGuidExternalDeviceReplacements.TryGetValue(
                        externalSource.ExternalDeviceGuid.GetValueOrDefault(),
                        out var newExternalDeviceGuid))
                    {
                        externalSource.ExternalDeviceGuid = newExternalDeviceGuid;
                    }
                }
            }

            // External outputs always get new identifiers here. They are not added to any map,
            // because nothing below refers to them.
            if (configToPatch.ExternalOutput != null)
            {
                foreach (var externalOutput in configToPatch.ExternalOutput)
                {
                    externalOutput.CurrentUuid = Guid.NewGuid();
                    externalOutput.BaseUuid = Guid.NewGuid();

                    if (guidGuidExternalDeviceReplacements.TryGetValue(
                        externalOutput.ExternalDeviceGuid.GetValueOrDefault(),
                        out var newExternalDeviceGuid))
                    {
                        externalOutput.ExternalDeviceGuid = newExternalDeviceGuid;
                    }

                    // The characteristic value config guid is remapped only when the
                    // guidGuidReplacementMap field is set and holds that guid. Otherwise it is
                    // kept.
                    if (externalOutput.CharacteristicValueConfigGuid.HasValue &&
                        guidGuidReplacementMap != null)
                    {
                        if (guidGuidReplacementMap.TryGetValue(externalOutput.CharacteristicValueConfigGuid.Value,
                            out var newCharacteristicValueConfigGuid))
                        {
                            externalOutput.CharacteristicValueConfigGuid = newCharacteristicValueConfigGuid;
                        }
                    }
                }
            }

            if (configToPatch.LogicalInputChannels != null)
            {
                foreach (var inputChannel in configToPatch.LogicalInputChannels)
                {
                    // A null ExternalSourceGuid is looked up as Guid.Empty, and unmatched channels
                    // keep their source.
                    if (guidGuidExternalSourceReplacements.TryGetValue(
                        inputChannel.ExternalSourceGuid.GetValueOrDefault(Guid.Empty),
                        out var newExternalSourceGuid))
                    {
                        inputChannel.ExternalSourceGuid = newExternalSourceGuid;
                    }
                }
            }
        }

        /// <summary>
        /// Turns each alarm map's main and pre-alarm level byte arrays into the standard alarm
        /// settings of its sensor alarm config. It also writes one learning-mode flag per pre-alarm
        /// level. A null config or AlarmMaps does nothing, and entries without an AlarmMap are
        /// skipped.
        /// </summary>
        public void PatchConfigurationAlarmMaps(NhConfigurationSaveType config)
        {
            if (config?.AlarmMaps != null)
            {
                foreach (var alarmMap in config.AlarmMaps)
                {
                    var alarmSensor = alarmMap.AlarmMap;
                    if (alarmSensor != null)
                    {
                        alarmSensor.AlarmConfigDetailsObject.AlarmMapConfig.StandardMainAlarms =
                            PreAlarmConversionHelper.ConvertMainAlarmByteArray(alarmMap.MainAlarmLevels);
                        // The pre-alarm conversion also receives the main alarm levels, so both
                        // arrays are read together.
                        alarmSensor.AlarmConfigDetailsObject.AlarmMapConfig.StandardPreAlarms =
                            PreAlarmConversionHelper.ConvertPreAlarmByteArray(alarmMap.PreAlarmLevels,
                                alarmMap.MainAlarmLevels);
                        // Every flag copies the single UseLearningMode value. Example: three
                        // pre-alarm levels with learning mode on give "1;1;1", and with it off
                        // "0;0;0". Zero levels give an empty string.
                        var learningStrings = new string[alarmMap.PreAlarmLevels.Length];
                        for (var i = 0; i < alarmMap.PreAlarmLevels.Length; i++)
                        {
                            learningStrings[i] = (alarmSensor.AlarmConfigDetailsObject.UseLearningMode ? "1" : "0");
                        }

                        alarmSensor.AlarmConfigDetailsObject.AlarmMapConfig.UseLearningModes =
                            string.Join(";", learningStrings);
                    }
                }
            }
        }

        /// <summary>
        /// Gives controller external outputs that are not status registers the parent
        /// characteristic value of the downloaded configuration's job configs with JobType 2.
        /// Outputs that already have a characteristic value config are left alone.
        /// </summary>
        public void PatchConfigurationWithExternalOutputIsStatusRegister(
            NhConfigurationReadWriteType patchedConfigToSend, NhConfigurationReadWriteType downloadedConfiguration)
        {
            if (patchedConfigToSend.ExternalOutput == null)
            {
                return;
            }

            foreach (var eo in patchedConfigToSend.ExternalOutput)
            {
                // These are plain substring checks on the details text, so the tags and the value
                // False must match exactly, including case and spacing.
                if (eo.CharacteristicValueConfig == null && eo.ExternalOutputDetails.Contains("<Mitsubishi>") &&
                    eo.ExternalOutputDetails.Contains("<IsStatusRegister>False</IsStatusRegister>"))
                {
                    foreach (var jc in downloadedConfiguration.JobConfigs)
                    {
                        // The loop has no break, so when several job configs match, the last one's
                        // parent is kept. Both object and guid are copied from it.
                        if (jc.JobType == 2)
                        {
                            eo.CharacteristicValueConfig = jc.ParentCharacteristicValue;
                            eo.CharacteristicValueConfigGuid = jc.ParentCharacteristicValueGuid;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls the date-time helper and then the count helper for each external source, handing
        /// both the configuration's logical input channels.
        /// </summary>
        public void PatchExternalUnits(NhConfigurationReadWriteType configuration)
        {
            foreach (var currExternalSource in configuration.ExternalSources)
            {
                PatchExternalUnitDateTime(configuration.LogicalInputChannels, currExternalSource);
                PatchExternalUnitCount(configuration.LogicalInputChannels, currExternalSource);
            }
        }

        /// <summary>
        /// Removes the external devices with a fixed cloud device name, compared
        /// case-insensitively. It then removes the external outputs bound to those devices and the
        /// characteristic value configs those outputs used. Each stage returns early when it finds
        /// nothing to remove.
        /// </summary>
        public void PatchExternalGarritixCloud(NhConfigurationReadWriteType patchedConfigToSend)
        {
            var externalGarritixCloudGuidList = new List<Guid>();
            // Runs backward so that removing an entry does not shift the indexes still to be
            // visited. The same holds for the two loops below.
            for (var i = patchedConfigToSend.ExternalDevices.Count - 1; i >= 0; i--)
            {
                if (patchedConfigToSend.ExternalDevices[i].Name.ToLower() ==
                    "Garritix Cloud".ToLower())
                {
                    externalGarritixCloudGuidList.Add(patchedConfigToSend.ExternalDevices[i].CurrentUuid);
                    patchedConfigToSend.ExternalDevices.Remove(patchedConfigToSend.ExternalDevices[i]);
                }
            }

            if (externalGarritixCloudGuidList.Count == 0)
            {
                return;
            }

            var charValConfigGuidList = new List<Guid>();
            // Output matching uses ExternalDeviceGuid, with null read as Guid.Empty. Only outputs
            // that carry a characteristic value config object add to the list.
            for (var i = patchedConfigToSend.ExternalOutput.Count - 1; i >= 0; i--)
            {
                if (externalGarritixCloudGuidList.Contains(
                    patchedConfigToSend.ExternalOutput[i].ExternalDeviceGuid.GetValueOrDefault()))
                {
                    if (patchedConfigToSend.ExternalOutput[i].CharacteristicValueConfig != null)
                    {
                        charValConfigGuidList.Add(patchedConfigToSend.ExternalOutput[i].CharacteristicValueConfig
                            .CurrentUuid);
                    }

                    patchedConfigToSend.ExternalOutput.Remove(patchedConfigToSend.ExternalOutput[i]);
                }
            }

            if (charValConfigGuidList.Count == 0)
            {
                return;
            }

            // Every characteristic value config whose CurrentUuid was collected is removed,
            // whatever else in the configuration still refers to it.
            for (var i = patchedConfigToSend.CharacteristicValueConfigs.Count - 1; i >= 0; i--)
            {
                if (charValConfigGuidList.Contains(patchedConfigToSend.CharacteristicValueConfigs[i].CurrentUuid))
                {
                    patchedConfigToSend.CharacteristicValueConfigs.Remove(
                        patchedConfigToSend.CharacteristicValueConfigs[i]);
                }
            }
        }
    }
}
