/*
 * Patches a configuration read-write object in place, plus one helper that builds a channel
 * wrapper from a features object. GetWrappedChannel links a channel to its module, the module's
 * position within a per-type name list, and its channel type. RemoveDigitalPulseInput looks at
 * digital inputs with exactly one pulse per revolution. Where such an input has two scale-1
 * logical channels told apart by a fixed unit GUID, it deletes the channel and everything that
 * hangs off it, from the leaves up. Handle16Config normalises job types, drops read-only jobs and
 * their characteristic value, and re-points measurement configs and characteristic-value maps
 * through a caller-supplied old-to-new GUID dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public partial class PatchReadWriteTypes
    {
        /// <summary>
        /// Copies TypeIndex, CurrentUuid and the channel itself into the wrapper, then scans every
        /// module and every channel type of frtSource. Neither loop breaks, so if several entries
        /// match, the last one wins. Module, ModuleIndex and ChannelType stay at their defaults
        /// when nothing matches.
        /// </summary>
        private ChannelWrapperIntern GetWrappedChannel(NhFeaturesReadWriteType frtSource, NhChannel channel, Dictionary<ModuleType, List<string>> modules)
        {
            var channelWrapper = new ChannelWrapperIntern
            {
                TypeIndex = channel.TypeIndex,
                CurrentUuid = channel.CurrentUuid,
                Channel = channel
            };

            foreach (var module in frtSource.Modules)
            {
                if (module.CurrentUuid == channel.ModuleGuid)
                {
                    // A channel whose ModuleGuid is Guid.Empty gets no module, even if some
                    // module's CurrentUuid is also empty.
                    if (channel.ModuleGuid != Guid.Empty)
                    {
                        channelWrapper.Module = module;
                        if (module.ModuleDetailsObject != null && modules.ContainsKey(module.ModuleDetailsObject.ModuleType))
                        {
                            // The index is the module's name position in the list for its
                            // ModuleType. For example, with the list ["A","B"] and name "B" the
                            // result is 1; a name not in the list gives -1 from IndexOf.
                            channelWrapper.ModuleIndex = modules[module.ModuleDetailsObject.ModuleType].IndexOf(module.Name);
                        }
                    }
                }
            }

            // The channel type is looked up independently of the module match, by comparing
            // ChannelTypeGuid with each type's CurrentUuid.
            foreach (var type in frtSource.ChannelTypes)
            {
                if (type.CurrentUuid.Equals(channel.ChannelTypeGuid))
                {
                    channelWrapper.ChannelType = type;
                }
            }
            return channelWrapper;
        }

        /// <summary>
        /// Cascade delete driven by InputConfigs. Dependents are removed before the items they
        /// reference: outputs, child maps and template maps, then characteristic values, then
        /// triggers, validators and their job maps, and finally measurement configs. The modified
        /// list is assigned back to its property after each RemoveAll.
        /// </summary>
        private void RemoveDigitalPulseInput(NhConfigurationReadWriteType configuration)
        {
            foreach (var inputConfig in configuration.InputConfigs)
            {
                // The InputConfigDetails null check guards access to InputConfigDetailsObject. The
                // as-cast yields null for non-digital input configs, so those are skipped.
                var digitalInputConfig = inputConfig.InputConfigDetails != null ? inputConfig.InputConfigDetailsObject.Item as NhDigitalInputConfig : null;

                if (inputConfig.Channel != null && digitalInputConfig != null)
                {
                    // A null PulsesPerRevolution becomes 0 here, so only configs with exactly 1 go
                    // on.
                    if (digitalInputConfig.PulsesPerRevolution.GetValueOrDefault().Equals(1))
                    {
                        NhLogicalInputChannel pulseLogicalChannel = null;
                        NhLogicalInputChannel logicalChannelUnknown = null;

                        // Only logical channels fed by this input config, with no ExternalSource
                        // and Scale 1, are considered. They are sorted into two slots by unit
                        // GUID, and a later match overwrites an earlier one in the same slot.
                        foreach (var logicalInputChannel in configuration.LogicalInputChannels)
                        {
                            if (logicalInputChannel.InputConfig != null && logicalInputChannel.ExternalSource == null)
                            {
                                if (logicalInputChannel.InputConfigGuid.GetValueOrDefault() == inputConfig.CurrentUuid)
                                {
                                    if (logicalInputChannel.Scale.Equals(1))
                                    {
                                        // A null UnitGuid compares as Guid.Empty, so it lands in
                                        // the pulseLogicalChannel slot.
                                        if (logicalInputChannel.UnitGuid.GetValueOrDefault() == new Guid("742F9811-3615-4A4C-B063-0AFCE9321106"))
                                        {
                                            logicalChannelUnknown = logicalInputChannel;
                                        }
                                        else if (logicalInputChannel.UnitGuid.GetValueOrDefault() != new Guid("742F9811-3615-4A4C-B063-0AFCE9321106"))
                                        {
                                            pulseLogicalChannel = logicalInputChannel;
                                        }
                                    }
                                }
                            }
                        }

                        // Nothing is removed unless both kinds of channel were found and they are
                        // different objects. The channel with the fixed unit GUID is the one
                        // deleted.
                        if (logicalChannelUnknown != null && pulseLogicalChannel != null &&
                            !Equals(logicalChannelUnknown, pulseLogicalChannel))
                        {
                            // Removal is by CurrentUuid, so every logical channel sharing that
                            // GUID goes.
                            configuration.LogicalInputChannels.RemoveAll(
                                c => c.CurrentUuid == logicalChannelUnknown.CurrentUuid);

                            var measurementConfigs = configuration.MeasurementConfigs;
                            // Each ToList in this method snapshots its query, so the underlying
                            // lists can be changed by RemoveAll inside the loop bodies.
                            foreach (var maMeasurementConfigType in measurementConfigs
                                .Where(c => c.LogicalInputChannelGuid.GetValueOrDefault() ==
                                            logicalChannelUnknown.CurrentUuid).ToList())
                            {
                                var characteristicValueConfigMeasurementConfigMaps =
                                    configuration.CharacteristicValueConfigMeasurementConfigMaps;
                                // Walks the maps that tie characteristic values to the measurement
                                // config being removed.
                                foreach (var maCharacteristicValueConfigMeasurementConfigMapType
                                    in configuration.CharacteristicValueConfigMeasurementConfigMaps
                                        .Where(c => 
                                            c.MeasurementConfigGuid.GetValueOrDefault() ==
                                            maMeasurementConfigType.CurrentUuid).ToList())
                                {
                                    var characteristicValueConfigs = configuration.CharacteristicValueConfigs;
                                    foreach (var maCharacteristicValueConfigType
                                        in configuration.CharacteristicValueConfigs
                                            .Where(c => c.CurrentUuid ==
                                                        maCharacteristicValueConfigMeasurementConfigMapType
                                                            .CharacteristicValueConfigGuid.GetValueOrDefault()).ToList())
                                    {
                                        // Outputs that reference the doomed characteristic value
                                        // are removed first.
                                        var outputConfigs = configuration.OutputConfigs;
                                        outputConfigs.RemoveAll(c =>
                                                c.CharacteristicValueConfigGuid.GetValueOrDefault() ==
                                                maCharacteristicValueConfigType.CurrentUuid);
                                        configuration.OutputConfigs = outputConfigs;

                                        var charValCharValMaps =
                                            configuration.CharacteristicValueConfigCharacteristicValueConfigMaps;
                                        // Maps where the doomed value is the child: the parent's
                                        // alarm formulas still mention the child's variable and
                                        // are edited before the map is dropped.
                                        foreach (var maCharacteristicValueConfigCharacteristicValueConfigMapType
                                            in configuration.CharacteristicValueConfigCharacteristicValueConfigMaps
                                                .Where(c =>
                                                        c.ChildCharacteristicValueConfigGuid.GetValueOrDefault() ==
                                                        maCharacteristicValueConfigType.CurrentUuid).ToList())
                                        {
                                            // Single throws unless exactly one parent config has
                                            // that GUID. The as-casts give null when the parent's
                                            // calculation is not a calculated characteristic value
                                            // holding an alarm formula; such parents are left
                                            // unchanged.
                                            var characteristicValueConfig = (configuration
                                                .CharacteristicValueConfigs.Single(c => c.CurrentUuid ==
                                                                                        maCharacteristicValueConfigCharacteristicValueConfigMapType
                                                                                            .ParentCharacteristicValueConfigGuid
                                                                                            .GetValueOrDefault())
                                                .CharacteristicValueConfigDetailsObject.CalculationType.Item as
                                                NhCharacValueCalculationCalculatedCharacValue)?.Item as
                                                NhCharacValueCalculationAlarmFormula;

                                            if (characteristicValueConfig != null)
                                            {
                                                // Only the text " | " followed by the variable name
                                                // and "_main" is removed. For example, "A_main |
                                                // B_main" with VariableName "B" becomes "A_main"; a
                                                // term at the very start, with no leading separator,
                                                // stays.
                                                characteristicValueConfig.MainAlarmFormula = characteristicValueConfig
                                                    .MainAlarmFormula.Replace(
                                                        $" | {maCharacteristicValueConfigCharacteristicValueConfigMapType.VariableName}_main",
                                                        string.Empty);
                                                characteristicValueConfig.PreAlarmFormula = characteristicValueConfig
                                                    .PreAlarmFormula.Replace(
                                                        $" | {maCharacteristicValueConfigCharacteristicValueConfigMapType.VariableName}_pre",
                                                        string.Empty);
                                            }
                                        }

                                        // The child maps go only after the parent formulas have
                                        // been edited, because the edit above reads VariableName
                                        // from these maps.
                                        charValCharValMaps.RemoveAll(c =>
                                            c.ChildCharacteristicValueConfigGuid.GetValueOrDefault() ==
                                            maCharacteristicValueConfigType.CurrentUuid);
                                        configuration.CharacteristicValueConfigCharacteristicValueConfigMaps =
                                            charValCharValMaps;

                                        var templateCharValMaps = configuration.TemplateCharacteristicValueConfigMaps;
                                        templateCharValMaps.RemoveAll(
                                            c => c.CharacteristicValueConfigGuid.GetValueOrDefault() ==
                                                 maCharacteristicValueConfigType.CurrentUuid);
                                        configuration.TemplateCharacteristicValueConfigMaps = templateCharValMaps;
                                    }

                                    // The characteristic value itself is removed once its outputs
                                    // and maps are gone.
                                    characteristicValueConfigs.RemoveAll(c =>
                                        c.CurrentUuid ==
                                        maCharacteristicValueConfigMeasurementConfigMapType
                                            .CharacteristicValueConfigGuid.GetValueOrDefault());
                                    configuration.CharacteristicValueConfigs = characteristicValueConfigs;
                                }

                                // Triggers are processed only when the list is non-null and
                                // non-empty; their job-trigger maps are removed before the
                                // triggers themselves.
                                if (configuration.Triggers != null && configuration.Triggers.Count > 0)
                                {
                                    var triggers = configuration.Triggers;
                                    foreach (var maTriggerType in configuration.Triggers
                                        .Where(c => c.MeasurementConfigGuid.GetValueOrDefault() ==
                                                    maMeasurementConfigType.CurrentUuid).ToList())
                                    {
                                        var jobConfigTriggerMaps = configuration.JobConfigTriggerMaps;
                                        jobConfigTriggerMaps.RemoveAll(c =>
                                            c.TriggerGuid.GetValueOrDefault() == maTriggerType.CurrentUuid);
                                        configuration.JobConfigTriggerMaps = jobConfigTriggerMaps;
                                    }
                                    triggers.RemoveAll(c => c.MeasurementConfigGuid.GetValueOrDefault() == maMeasurementConfigType.CurrentUuid);
                                    configuration.Triggers = triggers;
                                }

                                // Validators follow the same pattern: job-validator maps first,
                                // then the validators of this measurement config.
                                if (configuration.Validators != null && configuration.Validators.Count > 0)
                                {
                                    var validators = configuration.Validators;
                                    foreach (var maValidatorType in validators.Where(c =>
                                        c.MeasurementConfigGuid ==
                                        maMeasurementConfigType.CurrentUuid).ToList())
                                    {
                                        var jobConfigValidatorMaps = configuration.JobConfigValidatorMaps;
                                        jobConfigValidatorMaps.RemoveAll(c =>
                                            c.ValidatorGuid.GetValueOrDefault() == maValidatorType.CurrentUuid);
                                        configuration.JobConfigValidatorMaps = jobConfigValidatorMaps;
                                    }
                                    validators.RemoveAll(c => c.MeasurementConfigGuid.GetValueOrDefault() == maMeasurementConfigType.CurrentUuid);
                                    configuration.Validators = validators;
                                }

                                // Drops the links between this measurement config and its
                                // characteristic values after those values have been handled.
                                characteristicValueConfigMeasurementConfigMaps.RemoveAll(c =>
                                    c.MeasurementConfigGuid.GetValueOrDefault() ==
                                    maMeasurementConfigType.CurrentUuid);
                                configuration.CharacteristicValueConfigMeasurementConfigMaps =
                                    characteristicValueConfigMeasurementConfigMaps;
                            }

                            // Measurement configs are removed last, matched by the deleted logical
                            // channel's GUID.
                            measurementConfigs.RemoveAll(c =>
                                c.LogicalInputChannelGuid.GetValueOrDefault() ==
                                logicalChannelUnknown.CurrentUuid);
                            configuration.MeasurementConfigs = measurementConfigs;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs a non-null JobConfigs; otherwise nothing happens. The replacements dictionary maps
        /// old GUIDs to new ones and is applied to measurement-config job GUIDs and to parent GUIDs
        /// of characteristic-value maps.
        /// </summary>
        private void Handle16Config(NhConfigurationReadWriteType configuration, Dictionary<Guid, Guid> replacements)
        {
            if (configuration.JobConfigs != null)
            {
                // Keyed by JobType, holding the ParentCharacteristicValueGuid of the first job
                // seen with that type. Jobs whose JobType is null or below 1 are not recorded.
                var oldCharacteristicValuesOfTheReadOnlyJobs = new Dictionary<int, Guid>();
                foreach (var e in configuration.JobConfigs)
                {
                    if (e.IsTriggerValidatorJob.HasValue)
                    {
                        // A job flagged as a trigger/validator job is forced to JobType 1 before
                        // the check below, so it is recorded under key 1.
                        if (e.IsTriggerValidatorJob.Value)
                        {
                            e.JobType = 1;
                        }
                    }
                    if (e.JobType.HasValue)
                    {
                        if (e.JobType >= 1)
                        {
                            // Duplicates are skipped, so the first job of each type wins. For
                            // example, two type-1 jobs with parents P and Q record only P.
                            if (oldCharacteristicValuesOfTheReadOnlyJobs.ContainsKey(e.JobType.GetValueOrDefault()))
                                continue;

                            oldCharacteristicValuesOfTheReadOnlyJobs.Add(e.JobType.GetValueOrDefault(),
                                e.ParentCharacteristicValueGuid.GetValueOrDefault());
                        }
                    }
                }

                // Jobs whose ReadOnly is null or false are kept.
                configuration.JobConfigs.RemoveAll(x => x.ReadOnly == true);
                // Only the characteristic value recorded under key 1 is deleted here; values under
                // other keys only lose their outputs below.
                if (oldCharacteristicValuesOfTheReadOnlyJobs.TryGetValue(1, out var readOnlyCharacteristicValueGuid))
                    configuration.CharacteristicValueConfigs.RemoveAll(x =>
                        x.CurrentUuid.Equals(readOnlyCharacteristicValueGuid));

                if (configuration.MeasurementConfigs != null)
                {
                    foreach (var e in configuration.MeasurementConfigs)
                    {
                        // A null JobConfigGuid is looked up as Guid.Empty, so a replacement keyed
                        // by Guid.Empty would apply to it.
                        if (replacements.TryGetValue(e.JobConfigGuid.GetValueOrDefault(Guid.Empty), out var newGuid))
                        {
                            e.JobConfigGuid = newGuid;
                        }
                    }
                }

                if (configuration.CharacteristicValueConfigCharacteristicValueConfigMaps != null)
                {
                    foreach (var e in configuration.CharacteristicValueConfigCharacteristicValueConfigMaps)
                    {
                        if (replacements.TryGetValue(e.ParentCharacteristicValueConfigGuid.GetValueOrDefault(), out var newGuid))
                        {
                            e.ParentCharacteristicValueConfigGuid = newGuid;
                            // After re-parenting, VariableName is recomputed from the child GUID
                            // via GetTriggerValidatorVariableNameByGuid.
                            e.VariableName = GetTriggerValidatorVariableNameByGuid(e.ChildCharacteristicValueConfigGuid.GetValueOrDefault());
                        }
                    }
                }

                // For every recorded job type, outputs and external outputs pointing at that
                // characteristic value are removed; the null-conditional calls skip lists that are
                // null.
                foreach (var readOnlyJob in oldCharacteristicValuesOfTheReadOnlyJobs)
                {
                    configuration.OutputConfigs?.RemoveAll(x => x.CharacteristicValueConfigGuid.Equals(readOnlyJob.Value));
                    configuration.ExternalOutput?.RemoveAll(x => x.CharacteristicValueConfigGuid.Equals(readOnlyJob.Value));
                }
            }
        }
    }
}
