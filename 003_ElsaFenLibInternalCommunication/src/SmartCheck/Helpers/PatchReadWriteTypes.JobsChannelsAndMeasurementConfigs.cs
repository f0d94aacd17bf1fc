/*
 * Rewrites identifiers inside an incoming configuration in place so it can be applied to a device.
 * Jobs, input configs, logical input channels and measurement configs either get fresh uuids or
 * have their read-only entries mapped onto the uuids the device configuration already holds. Each
 * remapping method builds an old-to-new Guid dictionary, passes it to the shared
 * templateValuePatcher, then rewrites the foreign-key Guids that pointed at the old values,
 * leaving unmatched references untouched. Other methods swap speed-type input channels for
 * matching channels from the target's feature list, copy a maximum sample rate out of channel type
 * details, and remap machine references through a caller-supplied map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Comparer;
using ElsaFen.LibInternal.NhBusinessEntities.Helper;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public partial class PatchReadWriteTypes
    {
        /// <summary>
        /// Maps each read-only job in configuration onto the read-only job of the same JobType in
        /// deviceConfiguration, so the incoming job takes over the device's existing uuids instead
        /// of new ones. Returns, keyed by device job current uuid, the outputs tied to that job's
        /// parent characteristic value, and hands back the device's JobType 1 job through
        /// triggerValidatorJob.
        /// </summary>
        public Dictionary<Guid, List<NhBaseUuidEntity>> PatchConfigurationWithReadOnlyJob(NhConfigurationReadWriteType configuration,
            NhConfigurationReadWriteType deviceConfiguration, out NhJobConfig triggerValidatorJob)
        {
            // Device read-only jobs keyed by JobType; two device read-only jobs resolving to the
            // same type make Add throw ArgumentException.
            var newReadOnlyGuids = new Dictionary<int, ReadOnlyJobInfo>();
            // Keyed by the device job's current uuid; each value lists the incoming ExternalOutput
            // and OutputConfigs entries whose CharacteristicValueConfigGuid equals that job's
            // parent characteristic value.
            var parentCharacteristicValueToExternalOutputMap = new Dictionary<Guid, List<NhBaseUuidEntity>>();
            // Key: New Current Uuid, Value: New Base Guid
            var newReadOnlyUuids = new Dictionary<Guid, Guid>();
            foreach (var jobConfig in deviceConfiguration.JobConfigs)
            {
                if (jobConfig.ReadOnly != null && (bool)jobConfig.ReadOnly)
                {
                    if (jobConfig.JobType == null)
                    {
                        // A read-only job with no JobType that is flagged as trigger validator is
                        // given JobType 1, the key later read for triggerValidatorJob. Example:
                        // JobType null with IsTriggerValidatorJob true gives key 1; JobType null
                        // with the flag false gives key 0.
                        if (jobConfig.IsTriggerValidatorJob != null && (bool)jobConfig.IsTriggerValidatorJob)
                        {
                            jobConfig.JobType = 1;
                        }
                    }
                    // A missing DeviceGuid or ParentCharacteristicValueGuid is stored as
                    // Guid.Empty, and a missing JobType as 0.
                    newReadOnlyGuids.Add(jobConfig.JobType.GetValueOrDefault(), new ReadOnlyJobInfo
                    {
                        Device = jobConfig.DeviceGuid ?? Guid.Empty,
                        JobBaseGuid = jobConfig.BaseUuid,
                        JobCurrentGuid = jobConfig.CurrentUuid,
                        ParentCharacValue = jobConfig.ParentCharacteristicValue,
                        ParentCharacValueGuid = jobConfig.ParentCharacteristicValueGuid ?? Guid.Empty,
                        ReadOnlyJobType = (int)(jobConfig.JobType ?? 0),
                        ReandOnlyJob = jobConfig
                    });
                }
            }
            // The device configuration must hold a read-only job resolved to type 1, or this
            // indexer throws KeyNotFoundException.
            triggerValidatorJob = newReadOnlyGuids[1].ReandOnlyJob;

            foreach (var jobConfig in configuration.JobConfigs)
            {
                if (jobConfig.ReadOnly != null && (bool)jobConfig.ReadOnly)
                {
                    // Same JobType normalization as for device jobs, so both sides key their
                    // read-only jobs identically.
                    if (jobConfig.JobType == null)
                    {
                        if (jobConfig.IsTriggerValidatorJob != null && (bool)jobConfig.IsTriggerValidatorJob)
                        {
                            jobConfig.JobType = 1;
                        }
                    }
                    // Both the incoming current and base uuids map to the device job of the same
                    // type. An incoming JobType the device lacks throws KeyNotFoundException, and
                    // a uuid already present as a key makes Add throw.
                    newReadOnlyUuids.Add(jobConfig.CurrentUuid, newReadOnlyGuids[jobConfig.JobType.GetValueOrDefault()].JobCurrentGuid);
                    newReadOnlyUuids.Add(jobConfig.BaseUuid, newReadOnlyGuids[jobConfig.JobType.GetValueOrDefault()].JobBaseGuid);
                    // Only jobs with a parent characteristic value gather linked outputs and get
                    // their parent uuid remapped to the device's ParentCharacValueGuid, which is
                    // Guid.Empty when the device job had none.
                    if (jobConfig.ParentCharacteristicValueGuid != null)
                    {
                        var parentExternalOutput = new List<NhBaseUuidEntity>();
                        foreach (var nhExternalOutput in
                            configuration.ExternalOutput.Where(
                            x => x.CharacteristicValueConfigGuid.GetValueOrDefault() == jobConfig.ParentCharacteristicValueGuid.GetValueOrDefault()))
                        {
                            // Outputs are collected only while the map has no entry for this
                            // device job yet.
                            if (!parentCharacteristicValueToExternalOutputMap.ContainsKey(newReadOnlyGuids[jobConfig.JobType.GetValueOrDefault()].JobCurrentGuid))
                            {
                                parentExternalOutput.Add(nhExternalOutput);
                            }
                        }
                        // OutputConfigs entries join the same list as the ExternalOutput entries,
                        // both held as NhBaseUuidEntity.
                        foreach (var outputConfig in
                            configuration.OutputConfigs.Where(
                            x => x.CharacteristicValueConfigGuid.GetValueOrDefault() == jobConfig.ParentCharacteristicValueGuid.GetValueOrDefault()))
                        {
                            if (!parentCharacteristicValueToExternalOutputMap.ContainsKey(newReadOnlyGuids[jobConfig.JobType.GetValueOrDefault()].JobCurrentGuid))
                            {
                                parentExternalOutput.Add(outputConfig);
                            }
                        }
                        // The list is stored under the device job's current uuid, not the incoming
                        // one.
                        parentCharacteristicValueToExternalOutputMap.Add(newReadOnlyGuids[jobConfig.JobType.GetValueOrDefault()].JobCurrentGuid, parentExternalOutput);
                        // Example: an incoming parent uuid P whose device job parent uuid is Q
                        // adds P to Q, so the email step below also rewrites any measurement job
                        // BaseUuid equal to P.
                        newReadOnlyUuids.Add((Guid)jobConfig.ParentCharacteristicValueGuid,
                            newReadOnlyGuids[jobConfig.JobType.GetValueOrDefault()].ParentCharacValueGuid);
                    }
                }
            }

            // An empty map means the incoming configuration had no read-only jobs. Handle14Config
            // then receives the device trigger validator job's current uuid, device and parent
            // characteristic value; otherwise Handle16Config receives the whole old-to-new map.
            if (newReadOnlyUuids.Count == 0)
            {
                Handle14Config(configuration, newReadOnlyGuids[1].JobCurrentGuid,
                    newReadOnlyGuids[1].Device, newReadOnlyGuids[1].ParentCharacValue);
            }
            else
            {
                Handle16Config(configuration, newReadOnlyUuids);
            }

            if (configuration.ExternalOutput != null)
            {
                foreach (var externalOutput in configuration.ExternalOutput)
                {
                    var emailOutput = externalOutput.ExternalOutputDetailsObject?.Item as ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEmailOutput;
                    if (emailOutput?.MeasurementJob != null)
                    {
                        foreach (var measurementJob in emailOutput.MeasurementJob)
                        {
                            // The lookup covers every key added above, whether current, base or
                            // parent characteristic value uuid. Measurement jobs with no match
                            // keep their BaseUuid.
                            if (newReadOnlyUuids.TryGetValue(measurementJob.BaseUuid, out var newGuid))
                            {
                                measurementJob.BaseUuid = newGuid;
                            }
                        }
                    }
                }
            }

            return parentCharacteristicValueToExternalOutputMap;
        }

        /// <summary>
        /// Read-only incoming input configs are dropped in favour of the matching stored device
        /// configs, and every remaining one gets fresh uuids. All references are then redirected
        /// through a single old-to-new map.
        /// </summary>
        public void PatchConfigurationWithInputConfigs(NhConfigurationReadWriteType configuration, NhConfigurationReadWriteType deviceConfiguration)
        {
            // Old current uuid to new current uuid, covering both read-only entries redirected to
            // stored device uuids and regenerated entries.
            var templateKvp = new Dictionary<Guid, Guid>();

            // Keys compare by InputConfigEqualityComparer rather than by reference, so an incoming
            // config can find its stored counterpart. Two device read-only configs that are equal
            // under that comparer make Add throw.
            var storedInputConfig =
                new Dictionary<NhInputConfig, Guid>(new InputConfigEqualityComparer());
            // Keep track of existing input configs that are already in the database
            foreach (var inputConfig in deviceConfiguration.InputConfigs)
            {
                if (inputConfig.ReadOnly)
                {
                    storedInputConfig.Add(inputConfig, inputConfig.CurrentUuid);
                }
            }

            // let's find if there are any new input configs that match the stored ones. If it exists, we need to publish it so we can replace it
            foreach (var inputConfig in configuration.InputConfigs)
            {
                // A match is redirected only when the stored uuid is non-empty and differs from
                // the incoming one; an incoming config that already carries the stored uuid needs
                // no entry.
                if (inputConfig.ReadOnly
                    && storedInputConfig.TryGetValue(inputConfig, out var oldCurrentUuid)
                    && !oldCurrentUuid.Equals(Guid.Empty)
                    && !oldCurrentUuid.Equals(inputConfig.CurrentUuid))
                {
                    templateKvp.Add(inputConfig.CurrentUuid, oldCurrentUuid);
                }
            }

            // Both helpers run while the read-only input configs are still in the list, before the
            // RemoveAll below.
            RemoveDigitalPulseInput(configuration);
            SetPulsesPerRevolutionOfDigitalInputToNullIfUnknownUnit(configuration);

            // Read-only configs are removed rather than regenerated. References to them were
            // already captured in templateKvp and now resolve to the stored device uuids.
            configuration.InputConfigs.RemoveAll(x => x.ReadOnly);
            foreach (var nhInputConfig in configuration.InputConfigs)
            {
                var newGuid = Guid.NewGuid();
                // The old current uuid is recorded before it is overwritten so references can
                // follow it; an incoming current uuid already used as a key makes Add throw.
                templateKvp.Add(nhInputConfig.CurrentUuid, newGuid);
                nhInputConfig.CurrentUuid = newGuid;
                nhInputConfig.BaseUuid = Guid.NewGuid();
            }

            // Template values receive the same map, so they follow both the stored-uuid and the
            // regenerated-uuid replacements.
            templateValuePatcher.PatchTemplateValues(configuration, templateKvp);

            if (configuration.LogicalInputChannels != null)
            {
                foreach (var logInputChannel in configuration.LogicalInputChannels)
                {
                    // A channel whose InputConfigGuid matches no key keeps its value.
                    if (templateKvp.TryGetValue(logInputChannel.InputConfigGuid ?? Guid.Empty, out var newGuid))
                    {
                        logInputChannel.InputConfigGuid = newGuid;
                    }
                }
            }

            // The name fixes run last, after every input config uuid and channel reference has
            // been rewritten.
            FixEmptyExternalSourceName(configuration);
            MakeLogigalInputChannelNameUnique(configuration);
        }

        /// <summary>
        /// Swaps the Channel of speed-type input configs for a supported channel from
        /// featuresOfTarget whose ChannelUnitGuid matches the input's unit group. Input configs
        /// whose unit is outside the listed units, or that have no matching supported channel, keep
        /// their channel.
        /// </summary>
        public void PatchConfigurationWithSpeedChannels(NhConfigurationReadWriteType configuration, NhFeaturesReadWriteType featuresOfTarget)
        {
            // Loop trough and check ChannelUnitGuid, if it is in this list: "1702089B-8851-4239-A4E3-0C34B9BBBED9", "0978DB45-5EF4-49F3-9AF6-C6EA289DCED8",
            // "0A912D07-B503-4259-9726-659356AFBC19", E8933A81-288C-4D3F-8E8B-1F99B4C112CC, 1A433748-A499-48E2-BF99-55198ECCAC7C, EF19880F-98EE-4659-A85A-492FB10BFAC2, 195D050D-E9AF-4F97-BB4E-FFC482058258, 1A433748-A499-48E2-BF99-55198ECCAC7C
            // Then this is an Speed Channels, and need to be matched against supported feature list and updated with new channel
            // If it is 742F9811-3615-4A4C-B063-0AFCE9321106, it is a MST channel and need to updated with new mst channel

            foreach (var inputConfig in configuration.InputConfigs)
            {
                if (inputConfig?.Channel?.ChannelTypeGuid != null)
                {
                    // speed
                    if (inputConfig.Channel.ChannelTypeGuid == new Guid("A04A8246-34BA-424C-807B-2B61DE8497E4") ||
                        inputConfig.Channel.ChannelTypeGuid == new Guid("A04A8246-34BA-424C-807B-2B61DE8497E5"))
                    {
                        // A missing UnitGuid becomes Guid.Empty. ToString yields lowercase hex,
                        // and ToUpper is what lets it equal the uppercase literals below; for
                        // example "1702089b-8851-…" becomes "1702089B-8851-…".
                        var inputUnitGuid = inputConfig.UnitGuid.GetValueOrDefault();
                        var unit = inputUnitGuid.ToString().ToUpper();
                        string unitGuidToMatch = string.Empty;

                        if (!string.IsNullOrEmpty(unit))
                        {
                            // Every unit in this group is matched against the same target unit,
                            // the last literal of the group, so several source units converge on
                            // one supported channel.
                            if (unit == "1702089B-8851-4239-A4E3-0C34B9BBBED9" ||
                                unit == "0978DB45-5EF4-49F3-9AF6-C6EA289DCED8" ||
                                unit == "0A912D07-B503-4259-9726-659356AFBC19" ||
                                unit == "E8933A81-288C-4D3F-8E8B-1F99B4C112CC" ||
                                unit == "1A433748-A499-48E2-BF99-55198ECCAC7C" ||
                                unit == "EF19880F-98EE-4659-A85A-492FB10BFAC2" ||
                                unit == "195D050D-E9AF-4F97-BB4E-FFC482058258" ||
                                unit == "1A433748-A499-48E2-BF99-55198ECCAC7C")
                            {
                                unitGuidToMatch = "1A433748-A499-48E2-BF99-55198ECCAC7C";
                            }
                            // This unit is not in the group above, so only one of the two branches
                            // can set unitGuidToMatch, and it is matched only against itself.
                            if (unit == "742F9811-3615-4A4C-B063-0AFCE9321106")
                            {
                                unitGuidToMatch = "742F9811-3615-4A4C-B063-0AFCE9321106";
                            }

                            if (!string.IsNullOrEmpty(unitGuidToMatch))
                            {
                                // The first supported channel with the target unit wins. Both
                                // Channel and ChannelGuid are set so that the object and its key
                                // agree.
                                foreach (var supportedChannel in featuresOfTarget.Channels)
                                {
                                    if (supportedChannel.ChannelType?.ChannelTypeDetailsObject?.ChannelUnitGuid != null)
                                    {
                                        if (supportedChannel.ChannelType.ChannelTypeDetailsObject.ChannelUnitGuid.Equals(new Guid(unitGuidToMatch)))
                                        {
                                            inputConfig.Channel = supportedChannel;
                                            inputConfig.ChannelGuid = supportedChannel.CurrentUuid;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the integer between the MaxSampleRate tags of the channel type's
        /// ChannelTypeDetails text into SampleRate, only for input configs whose channel type is
        /// the one marked speed mst.
        /// </summary>
        public void PatchConfigurationSpeedChannelsSampleRate(NhConfigurationReadWriteType patchedConfigToSend, NhFeaturesReadWriteType downloadedFeatures)
        {
            // A null configuration is a no-op.
            if (patchedConfigToSend == null) return;

            foreach (var patchedChannel in patchedConfigToSend.InputConfigs)
            {
                if (patchedChannel?.Channel?.ChannelTypeGuid != null)
                {
                    // speed mst
                    if (patchedChannel.Channel.ChannelTypeGuid == new Guid("A04A8246-34BA-424C-807B-2B61DE8497E5"))
                    {
                        var details = patchedChannel.Channel.ChannelType.ChannelTypeDetails;
                        if (!string.IsNullOrEmpty(details) && details.Contains("<MaxSampleRate>"))
                        {
                            // Example: details "<MaxSampleRate>12</MaxSampleRate>" give index 15,
                            // the length of the opening tag. The closing tag starts at 17, so
                            // endIndex holds the length 2, s is "12" and SampleRate becomes 12.
                            // Only the first occurrence of each tag is used.
                            var index = details.IndexOf("<MaxSampleRate>", StringComparison.Ordinal) + "<MaxSampleRate>".Length;
                            var endIndex = (details.IndexOf("</MaxSampleRate>", StringComparison.Ordinal)) - index;
                            string s = details.Substring(index, endIndex);
                            // Text that does not parse as an int leaves SampleRate unchanged.
                            if (!string.IsNullOrEmpty(s) && int.TryParse(s, out int sampleRateId))
                            {
                                patchedChannel.SampleRate = sampleRateId;    
                            }
                        }
                    }
                }
            }
        }

        public void PatchConfigurationWithConfiguration(NhConfigurationReadWriteType configuration, NhConfigurationReadWriteType deviceConfiguration)
        {
            PatchLogicalInputChannelsWithLogicalInputChannelTypes(configuration, deviceConfiguration);
        }

        /// <summary>
        /// Gives every job config fresh current and base uuids, including read-only ones.
        /// Measurement configs, trigger maps, validator maps and email measurement jobs are then
        /// redirected to the new values.
        /// </summary>
        public void PatchConfigurationWithJobConfigs(NhConfigurationReadWriteType configuration)
        {
            // templateKvp maps old to new current uuids and uuidsKvp maps old to new base uuids.
            // They are kept apart because the job-config references are looked up by current uuid
            // while email measurement jobs are looked up by base uuid.
            var templateKvp = new Dictionary<Guid, Guid>();
            var uuidsKvp = new Dictionary<Guid, Guid>();

            foreach (var nhJobConfig in configuration.JobConfigs)
            {
                var newGuid = Guid.NewGuid();
                // Duplicate current or base uuids across job configs make Add throw
                // ArgumentException.
                templateKvp.Add(nhJobConfig.CurrentUuid, newGuid);
                nhJobConfig.CurrentUuid = newGuid;
                newGuid = Guid.NewGuid();
                uuidsKvp.Add(nhJobConfig.BaseUuid, newGuid);
                nhJobConfig.BaseUuid = newGuid;
            }

            templateValuePatcher.PatchTemplateValues(configuration, templateKvp);

            foreach (var measConfig in configuration.MeasurementConfigs)
            {
                if (templateKvp.TryGetValue(measConfig.JobConfigGuid ?? Guid.Empty, out var newGuid))
                {
                    measConfig.JobConfigGuid = newGuid;
                }
            }
            
            if (configuration.JobConfigTriggerMaps != null)
            {
                foreach (var jobConfigTriggerMap in configuration.JobConfigTriggerMaps)
                {
                    if (templateKvp.TryGetValue(jobConfigTriggerMap.JobConfigGuid ?? Guid.Empty, out var  newGuid))
                    {
                        jobConfigTriggerMap.JobConfigGuid = newGuid;
                    }
                }
            }
            
            if (configuration.JobConfigValidatorMaps != null)
            {
                foreach (var jobConfigValidatorMap in configuration.JobConfigValidatorMaps)
                {
                    if (templateKvp.TryGetValue(jobConfigValidatorMap.JobConfigGuid ?? Guid.Empty, out var newGuid))
                    {
                        jobConfigValidatorMap.JobConfigGuid = newGuid;
                    }
                }
            }

            // Email outputs reference jobs by base uuid, so they use uuidsKvp rather than
            // templateKvp; measurement jobs with no match keep their BaseUuid.
            if (configuration.ExternalOutput != null)
            {
                foreach (var externalOutput in configuration.ExternalOutput)
                {
                    var emailOutput = externalOutput.ExternalOutputDetailsObject?.Item as ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEmailOutput;
                    if (emailOutput?.MeasurementJob != null)
                    {
                        foreach (var measurementJob in emailOutput.MeasurementJob)
                        {
                            if (uuidsKvp.TryGetValue(measurementJob.BaseUuid, out var newGuid))
                            {
                                measurementJob.BaseUuid = newGuid;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Regenerates logical input channel uuids and converts one externally sourced channel type
        /// to another. It then redirects measurement configs and the channel references inside load
        /// duration distribution, rainflow count and oil lifetime estimate calculations. Nothing
        /// happens when LogicalInputChannels is null.
        /// </summary>
        public void PatchConfigurationWithLogicalInputChannels(NhConfigurationReadWriteType configuration)
        {
            if (configuration.LogicalInputChannels != null)
            {
                var templateKvp = new Dictionary<Guid, Guid>();

                foreach (var nhLogicalInputChannel in configuration.LogicalInputChannels)
                {
                    var newGuid = Guid.NewGuid();
                    // Duplicate current uuids across channels make Add throw ArgumentException.
                    templateKvp.Add(nhLogicalInputChannel.CurrentUuid, newGuid);
                    nhLogicalInputChannel.CurrentUuid = newGuid;
                    nhLogicalInputChannel.BaseUuid = Guid.NewGuid();

                    // A channel fed by an external source rather than an input config, with the
                    // first literal type, is switched to the second. LogicalInputChannelType is
                    // nulled so the attached object no longer disagrees with the new Guid.
                    if (nhLogicalInputChannel.InputConfigGuid == null
                        && nhLogicalInputChannel.ExternalSourceGuid != null
                        && nhLogicalInputChannel.LogicalInputChannelTypeGuid != null
                        && nhLogicalInputChannel.LogicalInputChannelTypeGuid == new Guid("B04A8246-34BA-424C-807B-2B61DE8497C0"))
                    {
                        nhLogicalInputChannel.LogicalInputChannelType = null;
                        nhLogicalInputChannel.LogicalInputChannelTypeGuid = new Guid("B04A8246-34BA-424C-807B-2B61DE8497C4");
                    }
                }

                templateValuePatcher.PatchTemplateValues(configuration, templateKvp);

                foreach (var measConfig in configuration.MeasurementConfigs)
                {
                    if (templateKvp.TryGetValue(measConfig.LogicalInputChannelGuid ?? Guid.Empty, out var newGuid))
                    {
                        measConfig.LogicalInputChannelGuid = newGuid;
                    }
                }

                foreach (var charValueConfig in configuration.CharacteristicValueConfigs)
                {
                    // Item is tested against each calculation type by an as cast; a type that does
                    // not match yields null and is skipped.
                    if (charValueConfig.CharacteristicValueConfigDetailsObject.CalculationType?.Item != null)
                    {
                        var lddCalculation = charValueConfig.CharacteristicValueConfigDetailsObject.CalculationType.Item as ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution;
                        if (lddCalculation != null)
                        {
                            // Each dimension's channel is remapped, and dimensions whose channel
                            // is not in the map keep it.
                            foreach (var dimension in lddCalculation.Dimension)
                            {
                                if (templateKvp.TryGetValue(dimension.LogicalInputChannel, out var newGuid))
                                {
                                    dimension.LogicalInputChannel = newGuid;
                                }
                            }
                        }

                        var rainflowCalculation = charValueConfig.CharacteristicValueConfigDetailsObject.CalculationType.Item as ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationRainflowCount;
                        {
                            if (rainflowCalculation != null && templateKvp.TryGetValue(rainflowCalculation.LogicalInputChannel, out var newGuid))
                            {
                                rainflowCalculation.LogicalInputChannel = newGuid;
                            }

                            var oleCalculation = charValueConfig.CharacteristicValueConfigDetailsObject.CalculationType.Item as ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOilLifeTimeEstimate;
                            if (oleCalculation != null)
                            {
                                // The torque channel is remapped only when TorqueCorrection is
                                // present, while the temperature channel is looked up whenever the
                                // calculation exists.
                                if (oleCalculation.TorqueCorrection != null && templateKvp.TryGetValue(oleCalculation.TorqueCorrection.TorqueChannel.LogicalInputChannel, out newGuid))
                                {
                                    oleCalculation.TorqueCorrection.TorqueChannel.LogicalInputChannel = newGuid;
                                }

                                if (templateKvp.TryGetValue(oleCalculation.TemperatureChannel.LogicalInputChannel, out newGuid))
                                {
                                    oleCalculation.TemperatureChannel.LogicalInputChannel = newGuid;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Redirects each characteristic value config's MachineGuid through mst, keyed by the old
        /// machine Guid. Entries without a match keep theirs, and a null CharacteristicValueConfigs
        /// list is skipped.
        /// </summary>
        public void PatchConfigurationWithMachine(NhConfigurationReadWriteType configuration, Dictionary<Guid, Guid> mst)
        {
            if (configuration.CharacteristicValueConfigs != null)
            {
               
                foreach (var charValueConfig in configuration.CharacteristicValueConfigs)
                {
                 
                    if (mst.TryGetValue(charValueConfig.MachineGuid ?? Guid.Empty, out var newGuid))
                    {
                        charValueConfig.MachineGuid = newGuid;
                    }
                }
            }
        }


        /// <summary>
        /// Gives every measurement config fresh uuids. Triggers, validators and
        /// characteristic-value-to-measurement-config maps are redirected from the old current uuid
        /// to the new one; only the current uuid is mapped because these references are looked up
        /// by current uuid.
        /// </summary>
        public void PatchConfigurationWithMeasurementConfigs(NhConfigurationReadWriteType configuration)
        {
            var templateKvp = new Dictionary<Guid, Guid>();

            foreach (var nhMeasurementConfig in configuration.MeasurementConfigs)
            {
                var newGuid = Guid.NewGuid();
                // Duplicate current uuids across measurement configs make Add throw
                // ArgumentException.
                templateKvp.Add(nhMeasurementConfig.CurrentUuid, newGuid);
                nhMeasurementConfig.CurrentUuid = newGuid;
                nhMeasurementConfig.BaseUuid = Guid.NewGuid();
            }

            templateValuePatcher.PatchTemplateValues(configuration, templateKvp);

            // Each of these reference lists is optional; a null list is skipped, and references
            // with no match keep their value.
            if (configuration.Triggers != null)
            {
                foreach (var trigger in configuration.Triggers)
                {
                    if (templateKvp.TryGetValue(trigger.MeasurementConfigGuid ?? Guid.Empty, out var newGuid))
                    {
                        trigger.MeasurementConfigGuid = newGuid;
                    }
                }
            }

            if (configuration.Validators != null)
            {
                foreach (var validator in configuration.Validators)
                {
                    if (templateKvp.TryGetValue(validator.MeasurementConfigGuid ?? Guid.Empty, out var newGuid))
                    {
                        validator.MeasurementConfigGuid = newGuid;
                    }
                }
            }

            if (configuration.CharacteristicValueConfigMeasurementConfigMaps != null)
            {
                foreach (var charValCfgMeasurementConfigMap in configuration.CharacteristicValueConfigMeasurementConfigMaps)
                {
                    if (templateKvp.TryGetValue(charValCfgMeasurementConfigMap.MeasurementConfigGuid ?? Guid.Empty, out var newGuid))
                    {
                        charValCfgMeasurementConfigMap.MeasurementConfigGuid = newGuid;
                    }
                }
            }
        }
    }
}
