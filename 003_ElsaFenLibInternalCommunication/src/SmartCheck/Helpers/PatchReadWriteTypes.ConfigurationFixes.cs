/*
 * Adjusts configuration objects in place before they are sent or saved. It fills missing external
 * device and output detail items, raises peak-to-peak value counts, trims alarm formulas and
 * variable maps for gear stages with equal tooth counts, and drops ISO template inputs, MQTT
 * devices and orphaned machines. It also deactivates characteristic value configs no job reaches
 * and carries input configs over from a downloaded configuration. Most public methods return
 * nothing and work independently on the configuration passed in. The reference analysis chains
 * internally: FindAllUnreferencedCharacteristicValueConfigurationGuids calls
 * FindAllReferencedCharacteristicValueConfigurationGuids, which walks the parent/child maps
 * through GetAllCharacteristicValueConfigChildGuids.
 */
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public partial class PatchReadWriteTypes
    {
        /// <summary>
        /// This addresses the following issues:
        /// - Attribute of detail object present, is null, when they backend sends detail objects with missing area Guid
        /// - intermediate solution only provided for NhMitsubishiDevice type, other detail types are missing neccessary
        ///   assignments
        /// - Assignment of ExternalDevice data to ExternalOutput.ExternalOutputDetailsObject.Item because ExternalOutput 
        ///   maps the compact variables to the external device data
        /// </summary>
        public void PatchExternalDevicesAndOutputs(NhConfigurationReadWriteType patchedConfiguration)
        {
            // A null device list skips the whole device pass, and null entries inside it are
            // skipped below, so only the output pass runs.
            if (patchedConfiguration.ExternalDevices != null)
            {
                foreach (var extDevice in patchedConfiguration.ExternalDevices)
                {
                    if (extDevice != null)
                    {
                        // Only a detail object that exists but has no Item gets one. A device
                        // without any detail object is left alone. The new NhMitsubishiDevice is
                        // empty and is filled by the next block in the same iteration.
                        if (extDevice.ExternalDeviceDetailsObject?.Item == null && extDevice.ExternalDeviceDetailsObject != null)
                        {
                            extDevice.ExternalDeviceDetailsObject.Item = new NhMitsubishiDevice();
                        }

                        // This also matches items that were already NhMitsubishiDevice. Each value
                        // is copied from the device only when the detail's own value is blank or
                        // has no value, so values already in the detail win.
                        if (extDevice.ExternalDeviceDetailsObject?.Item is NhMitsubishiDevice mitsubishiDevice)
                        {
                            if (string.IsNullOrWhiteSpace(mitsubishiDevice.VersionRegister))
                            {
                                mitsubishiDevice.VersionRegister = extDevice.VersionRegister;
                            }
                            if (!mitsubishiDevice.ConfigVersionCounter.HasValue)
                            {
                                mitsubishiDevice.ConfigVersionCounter = extDevice.ConfigVersionCounter;
                            }
                        }
                    }
                }
            }

            // z.B. nach Import können keine NhMitsubishiOutputType's gefunden werden, die Zuordnung muss hier händisch erfolgen
            // da ExternalOutputDetailsObject --> Item nicht auf PersistentObjekt zeigt, muss eine echte Instanz erstellt und
            // die Werte aus ExternalOutput zugewiesen werden
            if (patchedConfiguration.ExternalOutput != null)
            {
                // Only outputs whose detail Item is null or already an NhMitsubishiOutputType are
                // touched. Outputs with any other detail type are left unchanged.
                foreach (var externalOutput in patchedConfiguration.ExternalOutput)
                {
                    if (externalOutput?.ExternalOutputDetailsObject != null &&
                        (externalOutput.ExternalOutputDetailsObject.Item == null || externalOutput.ExternalOutputDetailsObject.Item is NhMitsubishiOutputType))
                    {
                        // Name is overwritten with AsciiName for every matching output, including
                        // those whose Item already existed.
                        externalOutput.Name = externalOutput.AsciiName;
                        // An existing item keeps its own values. Only a missing item is created
                        // from the output's AsciiName, IsStatusRegister and OutputRegister.
                        if (externalOutput.ExternalOutputDetailsObject?.Item == null)
                        {
                            externalOutput.ExternalOutputDetailsObject.Item = new NhMitsubishiOutputType
                            {
                                AsciiName = externalOutput.AsciiName,
                                IsStatusRegister = externalOutput.IsStatusRegister,
                                OutputRegister = externalOutput.OutputRegister                           
                            };
                        }
                    }
                }
            }
        }

        public void PatchConfigurationWithClassificationData(NhConfigurationReadWriteType patchedConfigToSend, bool resetClassificationMatrices = true)
        {
            
        }

        /// <summary>
        /// Each peak-to-peak trigger and validator points at one measurement config by Guid, and
        /// that config's value count is raised if it is too small.
        /// </summary>
        public void PatchConfigPeakToPeakNumberOfValues(NhConfigurationReadWriteType configuration)
        {
            foreach (var trigger in configuration.Triggers)
            {
                // Peak-to-peak calculations need at least two values. A measurement config
                // that stores an int count of 1 or less (for example 0 or 1) is raised to 2.
                if (trigger.TriggerDetailsObject.CalculationType == TriggerValidatorCalculation.CalculationTypePeak2Peak)
                {
                    foreach (var measurementConfig in configuration.MeasurementConfigs)
                    {
                        // The trigger's guid is compared with each measurement config's
                        // CurrentUuid. The loop stops at the first match.
                        if (measurementConfig.CurrentUuid == trigger.MeasurementConfigGuid.GetValueOrDefault())
                        {
                            // Only a boxed int counts. An Item of any other type, or null, is left
                            // as it is.
                            if (measurementConfig.MeasurementConfigDetailsObject.Item is int noOfVals && noOfVals <= 1)
                            {
                                measurementConfig.MeasurementConfigDetailsObject.Item = 2;
                            }
                            // The break fires whether or not the value changed, so only the first
                            // config with a matching Uuid is ever examined.
                            break;
                        }
                    }                    
                }
            }

            // Validators follow the same rule as triggers. A config referenced by both is checked
            // twice, and the second pass finds 2 and does nothing.
            foreach (var validator in configuration.Validators)
            {
                if (validator.ValidatorDetailsObject.CalculationType == TriggerValidatorCalculation.CalculationTypePeak2Peak)
                {
                    foreach (var measurementConfig in configuration.MeasurementConfigs)
                    {
                        if (measurementConfig.CurrentUuid == validator.MeasurementConfigGuid.GetValueOrDefault())
                        {
                            if (measurementConfig.MeasurementConfigDetailsObject.Item is int noOfVals && noOfVals <= 1)
                            {
                                measurementConfig.MeasurementConfigDetailsObject.Item = 2;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void HandleOldGearStageWithIdenticalTeethNumbers(NhConfigurationReadWriteType patchedConfigToSend)
        {
            // Only characteristic value configs built from the fixed template Guid below are
            // examined.
            foreach (var  characValueConfig in patchedConfigToSend.CharacteristicValueConfigs)
            {
                if (characValueConfig.TemplateGuid == new Guid("96724211-DD85-4BFF-935C-ED8881CE011A"))
                {
                    // Parsed values for the template inputs n1 and n2. The differing start values
                    // and the Ok flags keep a missing or unparsable input from counting as equal.
                    int n1 = -1;
                    int n2 = -2;
                    bool n1Ok = false;
                    bool n2Ok = false;
                    foreach (var mapping in patchedConfigToSend.TemplateCharacteristicValueConfigMaps)
                    {
                        if (mapping.CharacteristicValueConfigGuid == characValueConfig.CurrentUuid && 
                            mapping.TemplateInputId == "n1")
                        {
                            // Map values carry a type prefix, so "integer=17" becomes "17" and
                            // then 17. If several n1 mappings exist, the last one parsed decides.
                            n1Ok = int.TryParse(mapping.Value.Replace("integer=",string.Empty), out n1);
                        }
                        if (mapping.CharacteristicValueConfigGuid == characValueConfig.CurrentUuid && 
                            mapping.TemplateInputId == "n2")
                        {
                            n2Ok = int.TryParse(mapping.Value.Replace("integer=", string.Empty), out n2);
                        }
                    }

                    // The patch applies only when both inputs parse and are equal, e.g. n1 = 23
                    // and n2 = 23.
                    if (n1Ok && n2Ok && n1 == n2)
                    {
                        // The as-casts skip the formula edit when the calculation is of another
                        // kind, but the map removal further down still runs for that config.
                        var  calculatedCharValsDesc = characValueConfig.CharacteristicValueConfigDetailsObject.CalculationType.Item as NhCharacValueCalculationCalculatedCharacValue;
                        if (calculatedCharValsDesc != null)
                        {
                            var  alarmFormulaDesc = calculatedCharValsDesc.Item as NhCharacValueCalculationAlarmFormula;
                            if (alarmFormulaDesc != null)
                            {
                                // The n2 alarm term is cut out of the pre and main alarm formula
                                // texts by exact substring match, so a term with different spacing
                                // stays in place.
                                alarmFormulaDesc.PreAlarmFormula = alarmFormulaDesc.PreAlarmFormula.Replace("| $imbalance_looseness_n2_pre  ", string.Empty);
                                alarmFormulaDesc.MainAlarmFormula = alarmFormulaDesc.MainAlarmFormula.Replace("| $imbalance_looseness_n2_main ", string.Empty);
                            }
                        }
                        // The child map entries that feed the $imbalance_looseness_n2 variable to
                        // this config are removed, so the maps match the shortened formulas.
                        patchedConfigToSend.CharacteristicValueConfigCharacteristicValueConfigMaps.RemoveAll(x => x.ParentCharacteristicValueConfigGuid == characValueConfig.CurrentUuid && x.VariableName == "$imbalance_looseness_n2");
                    }
                }
            }
        }

        public void ReplaceDiscontinuedBeltDriveConfiguration(NhConfigurationSaveType configuration)
        {
            Guid  discontinuedTemplateGuid = Guid.Empty;
            // Looks for the template whose BaseUuid equals a fixed Guid and keeps its CurrentUuid.
            // If several match, the last one wins.
            foreach (var  template in configuration.Templates.Templates)
            {
                if (template.BaseUuid == new Guid("96724211-DD85-4BFF-935C-ED8881CE001D"))
                {
                    discontinuedTemplateGuid = template.CurrentUuid;
                }
            }

            // Guid.Empty marks "not found". Template references are patched only when such a
            // template exists.
            if (discontinuedTemplateGuid != Guid.Empty)
            {
                PatchTemplateReferencesForDiscontinuedBeltDrive(configuration, discontinuedTemplateGuid);
            }
        }

        public void RemoveISOFromTemplateConfigMap(NhConfigurationReadWriteType configuration)
        {
            var  templateMapCount = configuration.TemplateCharacteristicValueConfigMaps.Count;
            // The loop runs backwards so that RemoveAt never shifts entries not yet visited. With
            // matches at 2 and 3, index 3 is removed and then 2. A forward loop would skip the
            // entry after each removal.
            for (var  i = templateMapCount - 1; i >= 0; i--)
            {
                // Contains is an ordinal substring test, so any input id containing the text is
                // removed.
                if (configuration.TemplateCharacteristicValueConfigMaps[i].TemplateInputId.Contains("iso10816_machine_class"))
                {
                    configuration.TemplateCharacteristicValueConfigMaps.RemoveAt(i);
                }
            }
        }

        public void RemoveMqqtDefinitionFromConfig(NhConfigurationReadWriteType configuration)
        {
            // Guids are collected first and removed afterwards, because removing from
            // ExternalDevices while enumerating it would throw.
            var devicesForRemoval = new List<Guid>();
            foreach (var device in configuration.ExternalDevices)
            {
                // A null device, null detail object or null Item fails the type test and is kept.
                if (device?.ExternalDeviceDetailsObject?.Item is NhMqttConnector)
                    devicesForRemoval.Add(device.CurrentUuid);
            }

            foreach (var device in devicesForRemoval)
            {
                configuration.ExternalDevices.RemoveAll(c => c.CurrentUuid == device);
                // Outputs bound to a removed device are removed too, so no output is left pointing
                // at a missing device.
                configuration.ExternalOutput.RemoveAll(c => c.ExternalDeviceGuid == device);
            }
        }

        public void SetUnreferencedCharacteristicValueConfigurationsInactive(NhConfigurationReadWriteType configuration, NhJobConfig triggerValidatorJob)
        {
            // A null configuration is ignored.
            if (configuration == null) return;

            var  unreferencedCharValConfigsGuids = FindAllUnreferencedCharacteristicValueConfigurationGuids(configuration, triggerValidatorJob);
            // With nothing unreferenced, the loop over all characteristic value configs is
            // skipped.
            if (unreferencedCharValConfigsGuids.Count == 0) return;

            foreach (var  charValConfig in configuration.CharacteristicValueConfigs)
            {
                if (unreferencedCharValConfigsGuids.Contains(charValConfig.CurrentUuid))
                {
                    // Setting this flag to false makes the smartcheck (backend) delete the characteristic value configuration
                    charValConfig.Active = false;
                }
            }
        }

        /// <summary>
        /// This functions checks for one and two channel architectures with temperature sensors.
        /// One channel architectures are those where we have in a multi output board a disturbance input for a single sensor on a physical single channel
        /// Two channel architecture are those where we have a multi channel sensor assigned to a single board consisting of a signal channel and a disturbance channel
        ///  
        /// If in the multi board only a single physical logical input channel is found, it will be returned directly
        /// If more reference channels are found, they will be checked for a scaled correct version, after this it is checked if a two channel arch exists
        /// Removal of the additional logical input channel reference correspondingly
        /// </summary>
        public RemoveSuperfluousTemperatureChannelResult RemoveSuperfluousTemperatureChannel(NhConfigurationSaveType configuration)
        {
            // A null configuration reports Error rather than throwing.
            if (configuration == null)
            {
                return RemoveSuperfluousTemperatureChannelResult.Error;
            }

            var inputConfigForInternalTemperatureSensor = FindInputConfigsForInternalTemperatureSensor(configuration);
            var logicalInputChannels = FindLogicalInputChannelsForInternalTemperatureSensor(configuration, inputConfigForInternalTemperatureSensor);
            // Zero or one logical input channel for the internal temperature sensor means there is
            // nothing superfluous.
            if (logicalInputChannels.Count <= 1)
            {
                return RemoveSuperfluousTemperatureChannelResult.NothingToRemove;
            }
            var logicalInputChannelsScaledCorrect = new List<NhLogicalInputChannel>();
            var logicalInputChannelsScaledWrong = new List<NhLogicalInputChannel>();
            // Fills the two lists passed in, one for correctly scaled channels and one for wrongly
            // scaled ones.
            SeparateLogicalInputChannels(logicalInputChannels, logicalInputChannelsScaledCorrect, logicalInputChannelsScaledWrong);
            var result = HandleScaledWrong(configuration, logicalInputChannelsScaledWrong);
            // Wrongly scaled channels are handled first. Correctly scaled ones are considered only
            // when that step removed nothing, and the result of whichever step ran last is
            // returned.
            if (result == RemoveSuperfluousTemperatureChannelResult.NothingToRemove)
            {
                result = HandleScaledCorrect(configuration, logicalInputChannelsScaledCorrect);
            }
            return result;
        }

        public void UpdateInputConfigsWithChannelReferences(NhFeaturesReadWriteType downloadedFeatures, NhConfigurationReadWriteType downloadedConfiguration)
        {
            // Each input config's Channel is swapped for the instance from the downloaded features
            // with the same CurrentUuid, so both share one object.
            foreach (var inputConfig in downloadedConfiguration.InputConfigs)
            {
                if (inputConfig.Channel != null)
                {
                    // First throws InvalidOperationException when the features contain no channel
                    // with that Uuid. Input configs without a Channel are skipped.
                    inputConfig.Channel = downloadedFeatures.Channels.First(c => c.CurrentUuid == inputConfig.Channel.CurrentUuid);
                }
            }
        }

        public void RemoveOrphanedBaseMeasurementJob(NhConfigurationSaveType configuration)
        {
            // Only active, writable machines created from the fixed template Guid are checked.
            // Each one is deactivated when no active characteristic value config and no active
            // measuring point refers to it.
            foreach (var machine in configuration.MachineStructure.Machines.Where(c => c.Active && !c.ReadOnly && new Guid("96724211-DD85-4BFF-935C-ED8881CE0121").Equals(c.TemplateGuid)))
            {
                if (!configuration.Configuration.CharacteristicValueConfigs.Any(c => c.Active && machine.CurrentUuid.Equals(c.MachineGuid)) &&
                    !configuration.Configuration.MeasuringPoints.Any(c => c.Active && machine.CurrentUuid.Equals(c.MachineGuid)))
                    machine.Active = false;
            }

            // The machine list is then rebuilt from active machines only. This drops every
            // inactive machine, including ones that were inactive before and ones from other
            // templates.
            var machines = configuration.MachineStructure.Machines.Where(c => c.Active).ToList();
            configuration.MachineStructure.Machines = machines;
        }

        public void PreserveInputConfigsOfTargetDevice(NhConfigurationReadWriteType downloadedConfiguration, NhConfigurationReadWriteType patchedConfigToSend)
        {
            // Input configs from the downloaded configuration are carried into the configuration
            // to send when the target lacks them.
            foreach (var inputConfig in downloadedConfiguration.InputConfigs)
            {

                // A downloaded input config is considered only when it is not read-only and no
                // input config in the target uses the same ChannelGuid.
                if (patchedConfigToSend.InputConfigs.FindAll(x => x.ChannelGuid == inputConfig.ChannelGuid).Count == 0 && !inputConfig.ReadOnly)
                {
                    // It is added only when it has no Channel, or when no target input config has
                    // a channel with the same TypeIndex and ModuleGuid. This keeps two configs off
                    // one physical channel.
                    if ((inputConfig.Channel == null || patchedConfigToSend.InputConfigs.FindAll(x => x.Channel != null && x.Channel.TypeIndex.Equals(inputConfig.Channel.TypeIndex) && x.Channel.ModuleGuid.Equals(inputConfig.Channel.ModuleGuid)).Count == 0))
                    {
                        patchedConfigToSend.InputConfigs.Add(inputConfig);
                        // The logical input channels belonging to the added input config come
                        // along with it. The same objects are added, not copies.
                        patchedConfigToSend.LogicalInputChannels.AddRange(downloadedConfiguration.LogicalInputChannels.FindAll(x => x.InputConfigGuid == inputConfig.CurrentUuid));
                    }
                }
            }
        }

        #region Private

        /// <summary>
        /// Collects the characteristic value config Guids reachable from jobs: the optional
        /// trigger/validator job's parent, each job config's parent, and every descendant found
        /// through the parent/child maps. The list is kept free of duplicates.
        /// </summary>
        internal List<Guid> FindAllReferencedCharacteristicValueConfigurationGuids(NhConfigurationReadWriteType configuration, NhJobConfig triggerValidatorJob)
        {
            var  allReferencedGuids = new List<Guid>();
            if (configuration == null) return allReferencedGuids;

            // A null job, or a job without a parent characteristic value Guid, adds nothing.
            if (triggerValidatorJob != null && triggerValidatorJob.ParentCharacteristicValueGuid is Guid parentCharValGuid)
            {
                if (!allReferencedGuids.Contains(parentCharValGuid)) allReferencedGuids.Add(parentCharValGuid);
                foreach (var  childGuid in GetAllCharacteristicValueConfigChildGuids(parentCharValGuid, configuration.CharacteristicValueConfigCharacteristicValueConfigMaps))
                {
                    // The child list may repeat a Guid reachable by two paths, so every Guid is
                    // checked before it is added.
                    if (!allReferencedGuids.Contains(childGuid)) allReferencedGuids.Add(childGuid);
                }
            }
            foreach (var  job in configuration.JobConfigs)
            {
                if (job.ParentCharacteristicValueGuid is Guid parentCharValGuidJob)
                {
                    if (!allReferencedGuids.Contains(parentCharValGuidJob)) allReferencedGuids.Add(parentCharValGuidJob);
                    foreach (var  childGuid in GetAllCharacteristicValueConfigChildGuids(parentCharValGuidJob, configuration.CharacteristicValueConfigCharacteristicValueConfigMaps))
                    {
                        if (!allReferencedGuids.Contains(childGuid)) allReferencedGuids.Add(childGuid);
                    }
                }
            }
            return allReferencedGuids;
        }

        /// <summary>
        /// Returns the complement of the referenced set. For configs A, B and C, where a job's
        /// parent is A and B is mapped as a child of A, only C is returned.
        /// </summary>
        internal List<Guid> FindAllUnreferencedCharacteristicValueConfigurationGuids(NhConfigurationReadWriteType configuration, NhJobConfig triggerValidatorJob)
        {
            var  unreferencedGuids = new List<Guid>();
            if (configuration == null) return unreferencedGuids;

            var  referencedGuids = FindAllReferencedCharacteristicValueConfigurationGuids(configuration, triggerValidatorJob);

            // Every characteristic value config whose CurrentUuid is not referenced is listed,
            // whatever its Active flag.
            foreach (var  charValConfig in configuration.CharacteristicValueConfigs)
            {
                if (!referencedGuids.Contains(charValConfig.CurrentUuid))
                {
                    unreferencedGuids.Add(charValConfig.CurrentUuid);
                }
            }

            return unreferencedGuids;
        }

        /// <summary>
        /// Walks the map depth first. Each map entry whose parent is the given Guid contributes its
        /// own CurrentUuid as a child, and the walk recurses on that child, so grandchildren follow
        /// their parent in the result.
        /// </summary>
        internal List<Guid> GetAllCharacteristicValueConfigChildGuids(Guid parent, List<NhCharacteristicValueConfigCharacteristicValueConfigMap> parentChildGuids)
        {
            var  childGuids = new List<Guid>();
            // A null map list yields no children.
            if (parentChildGuids == null) return childGuids;

            foreach (var  childGuid in parentChildGuids.Where(x => x.ParentCharacteristicValueConfigGuid == parent).Select(x => x.CurrentUuid))
            {
                childGuids.Add(childGuid);
                childGuids.AddRange(GetAllCharacteristicValueConfigChildGuids(childGuid, parentChildGuids));
            }

            return childGuids;
        }

        #endregion
    }
}
