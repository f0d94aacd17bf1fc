/*
 * Repairs imported configurations in three independent ways. The first adds a missing oil total
 * usage time characteristic value, together with its template map and parent-child map, under a
 * parent characteristic value. The second resets the unit of an external source, and of its
 * logical input channels, when the source's unit belongs to a given unit type. The third cleans up
 * logical input channels of one internal temperature sensor: input configs found by sensor GUID
 * lead to their channels, which are split by scale. Channels scaled at exactly 1 are merged onto
 * one survivor, and the rest are deleted together with their measurement configs and
 * characteristic values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.UnitConverter;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers;

/// <summary>
/// Class used to patch details in imported configurations if needed.
/// </summary>
public partial class PatchReadWriteTypes
{
    /// <summary>
    /// Evaluates if the Configuration contains a oil life time estimation calculation and whether this configuration is missing an oil total usage time characteristic value configuration in case of yes.
    /// If so, a new characteristic value configuration with its mappings are added to the configuration.
    /// </summary>
    /// <param name="configuration">Imported configuration as read write type</param>
    private static void CheckOilLifeTimeEstimationPatch(NhConfigurationReadWriteType configuration)
    {
        // Declared outside the loop, but the method returns after the first parent it patches, so
        // the value never carries over between parents.
        var theOilType = string.Empty;
        foreach (var charValue in configuration.CharacteristicValueConfigs)
        {
            // Reset per parent: only children mapped to this parent can clear it.
            var oilTotalUsageTimeMissing = true;
            if (charValue.TemplateGuid != Guid.Parse("96724211-dd85-4bff-935c-ed8881cf0149")) { continue; }
                
            // Children are gathered during the map scan so the oil type can be looked up after the
            // scan has decided whether a patch is needed.
            var dependants = new List<NhCharacteristicValueConfig>();

            foreach (var charValueConfigMap in configuration.CharacteristicValueConfigCharacteristicValueConfigMaps)
            {
                if (charValueConfigMap.ParentCharacteristicValueConfigGuid != charValue.CurrentUuid) { continue; }

                dependants.Add(charValueConfigMap.ChildCharacteristicValueConfig);

                // A child with this second template GUID means the parent already has a total
                // usage time value. The same GUID is written into the template map created for the
                // new value.
                if(charValueConfigMap.ChildCharacteristicValueConfig.TemplateGuid == Guid.Parse("96724211-dd85-4bff-935c-ed8881cf0161"))
                {
                    oilTotalUsageTimeMissing = false;
                }
            }

            // Parents that already have the child are skipped entirely, and their oil type is not
            // read.
            if(!oilTotalUsageTimeMissing) { continue; }

            // If several children carry an oil life time estimate, the last one in map order
            // supplies the oil type. If none do, the variable keeps its initial value.
            foreach (var dependant in dependants)
            {
                if (dependant.CharacteristicValueConfigDetailsObject.CalculationType.ItemElementName != CharacteristicValueCalcChoice.OilLifeTimeEstimate) { continue; }

                if (dependant.CharacteristicValueConfigDetailsObject.CalculationType.Item is NhCharacValueCalculationOilLifeTimeEstimate oilLifeEstimate)
                {
                    // Narrowing the type with the pattern guards against an Item that does not
                    // match the chosen calculation kind.
                    theOilType = oilLifeEstimate.OilType;
                }
            }

            // The new value is first added to CharacteristicValueConfigs, and its returned UUID is
            // then used by both maps that follow.
            var newId = CreateOilTotalUsageTimeCharacteristicValue(charValue.Device.CurrentUuid, theOilType, configuration);
            CreateOilTotalUsageTimeTemplateMapping(newId, charValue, configuration);
            CreateOilTotalUsageTimeCharacteristicValueMapping(newId, charValue, configuration);

            // Only the first parent that is missing the child is patched in a call; any further
            // parents stay unpatched until the method runs again.
            return;
        }
    }

    private static void CreateOilTotalUsageTimeCharacteristicValueMapping(Guid newId, NhCharacteristicValueConfig characteristicValueConfig, NhConfigurationReadWriteType configuration)
    {
        // Links the new value as a child of the parent under the variable name, copying the
        // parent's Active flag so the link is active exactly when the parent is.
        var config = new NhCharacteristicValueConfigCharacteristicValueConfigMap
        {
            CurrentUuid = Guid.NewGuid(),
            Active = characteristicValueConfig.Active,
            ChildCharacteristicValueConfigGuid = newId,
            ParentCharacteristicValueConfigGuid = characteristicValueConfig.CurrentUuid,
            VariableName = "$oil_total_usage_time"
        };

        configuration.CharacteristicValueConfigCharacteristicValueConfigMaps.Add(config);
    }

    private static void CreateOilTotalUsageTimeTemplateMapping(Guid newId, NhCharacteristicValueConfig characteristicValueConfig, NhConfigurationReadWriteType configuration)
    {
        // Binds the new value to the total usage time template, with an empty input id and an
        // empty value, and the Active flag copied from the parent.
        var config = new NhTemplateCharacteristicValueConfigMap
        {
            CurrentUuid = Guid.NewGuid(),
            Active = characteristicValueConfig.Active,
            CharacteristicValueConfigGuid = newId,
            TemplateGuid = Guid.Parse("96724211-dd85-4bff-935c-ed8881cf0161"),
            TemplateInputId = string.Empty,
            Value = string.Empty
        };

        configuration.TemplateCharacteristicValueConfigMaps.Add(config);
    }

    /// <summary>
    /// Builds the value for the given device and oil type, appends it to the configuration and
    /// hands back its UUID for the mapping steps.
    /// </summary>
    private static Guid CreateOilTotalUsageTimeCharacteristicValue(Guid theDevice, string theOil, NhConfigurationReadWriteType configuration)
    {
        var charValue = GenerateOilTotalUsageTimeCharacteristicValue(theDevice, theOil);

        configuration.CharacteristicValueConfigs.Add(charValue);

        return charValue.CurrentUuid;
    }
        
    private static void PatchExternalUnitCount(List<NhLogicalInputChannel> channels, NhExternalSource nhSource)
    {
        // If the unit type cannot be resolved, the source is left unchanged.
        var unitTypeElectConsumption = UnitConverter.Instance.GetUnitTypeByGuid(Guid.Parse("47A7C48E-D469-43CC-AEA3-C919550D7166"));
        if (unitTypeElectConsumption == null) { return; }
        foreach (var group in unitTypeElectConsumption.Groups)
        {
            // A source without a unit GUID is looked up as Guid.Empty. The patch runs once for
            // every group of the unit type that contains the source's unit.
            if (group.Units.Contains(UnitConverter.Instance.GetUnitByGuid(nhSource.UnitGuid.GetValueOrDefault())))
            {
                PatchExternalUnitValues(channels, nhSource);
            }
        }
    }

    private static void PatchExternalUnitValues(List<NhLogicalInputChannel> channels, NhExternalSource nhSource)
    {
        // Clears the unit object and sets only the GUID, so the source refers to its new unit by
        // GUID alone.
        nhSource.Unit = null;
        nhSource.UnitGuid = Guid.Parse("742F9811-3615-4A4C-B063-0AFCE9321106");
        foreach (var logical in channels)
        {
            // Only channels fed by this source are changed; both Unit and UnitGuid receive the
            // same GUID.
            if (logical.ExternalSourceGuid.Equals(nhSource.CurrentUuid))
            {
                logical.Unit = Guid.Parse("742F9811-3615-4A4C-B063-0AFCE9321106");
                logical.UnitGuid = Guid.Parse("742F9811-3615-4A4C-B063-0AFCE9321106");
            }
        }
    }
        
    private static RemoveSuperfluousTemperatureChannelResult HandleScaledCorrect(NhConfigurationSaveType configuration, List<NhLogicalInputChannel> scaledCorrect)
    {
        // A null list is an Error, while a single channel or none means there is nothing to merge.
        if (scaledCorrect == null)
        {
            return RemoveSuperfluousTemperatureChannelResult.Error;
        }

        if (scaledCorrect.Count <= 1)
        {
            return RemoveSuperfluousTemperatureChannelResult.NothingToRemove;
        }

        // Guid.Empty from FindSurvivor means no channel could be chosen, and nothing is changed.
        var survivorUuid = FindSurvivor(configuration, scaledCorrect);

        if (survivorUuid.Equals(Guid.Empty))
        {
            return RemoveSuperfluousTemperatureChannelResult.NoSurvivor;
        }

        // After this removal, scaledCorrect holds only the redundant channels, and every later
        // step treats the list that way.
        scaledCorrect.RemoveAll(c => c.CurrentUuid.Equals(survivorUuid));

        var redundantLogicalInputChannels = new List<Guid>();
        foreach (var channel in scaledCorrect)
        {
            redundantLogicalInputChannels.Add(channel.CurrentUuid);
        }

        var redundantMeasurementConfigs = new List<Guid>();
        var jobConfigToMeasurementConfig = new Dictionary<Guid, Guid>();
        var replacementMap = new Dictionary<Guid, Guid>();
        // First pass: for each job config, remember the first measurement config on the survivor
        // channel. Measurement configs without a job are ignored.
        foreach (var measurementConfig in configuration.Configuration.MeasurementConfigs)
        {
            if (measurementConfig.JobConfigGuid == null)
            {
                continue;
            }

            if (!measurementConfig.LogicalInputChannelGuid.Equals(survivorUuid))
            {
                continue;
            }

            if (!jobConfigToMeasurementConfig.ContainsKey((Guid)measurementConfig.JobConfigGuid))
            {
                jobConfigToMeasurementConfig.Add((Guid)measurementConfig.JobConfigGuid, measurementConfig.CurrentUuid);
            }
        }

        // Second pass. For example, with survivor channel A, redundant channel B, and job J having
        // M1 on A and M2 on B, M2 is mapped to M1 and marked redundant. A measurement on B whose
        // job has nothing on A is only rebound to A.
        foreach (var measurementConfig in configuration.Configuration.MeasurementConfigs)
        {
            if (measurementConfig.JobConfigGuid != null)
            {
                // This test reads the channel GUID before the rebinding further down in the same
                // iteration overwrites it, so the order of the two blocks matters.
                if (redundantLogicalInputChannels.Contains(measurementConfig.LogicalInputChannelGuid.GetValueOrDefault()))
                {
                    // Is there a possible match?
                    if (jobConfigToMeasurementConfig.ContainsKey((Guid)measurementConfig.JobConfigGuid))
                    {
                        // Check for identity -> don't match with yourself
                        if (!jobConfigToMeasurementConfig.ContainsValue(measurementConfig.CurrentUuid))
                        {
                            replacementMap.Add(measurementConfig.CurrentUuid, jobConfigToMeasurementConfig[(Guid)measurementConfig.JobConfigGuid]);
                            redundantMeasurementConfigs.Add(measurementConfig.CurrentUuid);
                        }
                    }
                }
            }

            // Every measurement config on a redundant channel is rebound to the survivor, whether
            // or not it was merged.
            if (measurementConfig.LogicalInputChannelGuid != null)
            {
                if (redundantLogicalInputChannels.Contains((Guid)measurementConfig.LogicalInputChannelGuid))
                {
                    measurementConfig.LogicalInputChannelGuid = survivorUuid;
                }
            }
        }

        // Characteristic value maps pointing at a merged measurement config are redirected to its
        // counterpart on the survivor, so none is left pointing at a config that is removed next.
        foreach (var charValueToMeas in configuration.Configuration.CharacteristicValueConfigMeasurementConfigMaps)
        {
            if (charValueToMeas.MeasurementConfigGuid == null)
            {
                continue;
            }

            if (redundantMeasurementConfigs.Contains((Guid)charValueToMeas.MeasurementConfigGuid))
            {
                charValueToMeas.MeasurementConfigGuid = replacementMap[(Guid)charValueToMeas.MeasurementConfigGuid];
            }
        }

        // Merged measurement configs are now unreferenced by characteristic value maps and are
        // removed so no duplicate remains on the survivor.
        configuration.Configuration.MeasurementConfigs.RemoveAll(c => redundantMeasurementConfigs.Contains(c.CurrentUuid));

        // Template values hold channel UUIDs as text. A plain string replace swaps each redundant
        // UUID for the survivor's, and it matches only the lowercase, hyphenated form that
        // Guid.ToString() produces.
        foreach (var template in configuration.Configuration.TemplateCharacteristicValueConfigMaps)
        {
            foreach (var logicalInputChannel in scaledCorrect)
            {
                if (template.Value != null)
                {
                    template.Value = template.Value.Replace(logicalInputChannel.CurrentUuid.ToString(), survivorUuid.ToString());
                }
            }
        }

        // The redundant channels are deleted last, after every measurement config and template
        // value has been moved off them.
        configuration.Configuration.LogicalInputChannels.RemoveAll(c => scaledCorrect.Select(s => s.CurrentUuid).Contains(c.CurrentUuid));

        return RemoveSuperfluousTemperatureChannelResult.NothingToRemove;
    }

    private static void SeparateLogicalInputChannels(List<NhLogicalInputChannel> channelList, List<NhLogicalInputChannel> scaledCorrect, List<NhLogicalInputChannel> scaledWrong)
    {
        foreach (var channel in channelList)
        {
            // Compared for exact equality with 1.0, so a value such as 0.9999 goes to scaledWrong.
            if (channel.Scale.Equals(1d))
            {
                scaledCorrect.Add(channel);
            }
            else
            {
                scaledWrong.Add(channel);
            }
        }
    }

    private static List<NhLogicalInputChannel> FindLogicalInputChannelsForInternalTemperatureSensor(NhConfigurationSaveType configuration, List<Guid> inputConfigList)
    {
        var channels = new List<NhLogicalInputChannel>();
        // A missing configuration or channel list, or a null input config list, gives an empty
        // result rather than an exception.
        if (configuration?.Configuration?.LogicalInputChannels == null)
        {
            return channels;
        }

        if (inputConfigList == null)
        {
            return channels;
        }

        foreach (var channel in configuration.Configuration.LogicalInputChannels)
        {
            if (channel.InputConfigGuid == null)
            {
                continue;
            }

            // Channels without an input config are skipped; the rest are kept when their input
            // config is in the given list.
            if (inputConfigList.Contains((Guid)channel.InputConfigGuid))
            {
                channels.Add(channel);
            }
        }
        return channels;
    }

    private static List<Guid> FindInputConfigsForInternalTemperatureSensor(NhConfigurationSaveType configuration)
    {
        var inputConfigGuids = new List<Guid>();
        if (configuration?.Configuration?.InputConfigs == null)
        {
            return inputConfigGuids;
        }

        foreach (var inputConfig in configuration.Configuration.InputConfigs)
        {
            // Collects the UUIDs of input configs bound to one fixed sensor GUID; these are the
            // input for FindLogicalInputChannelsForInternalTemperatureSensor.
            if (inputConfig.SensorGuid.Equals(Guid.Parse("7b933ea8-fc39-4ffb-8e98-af512091f122")))
            {
                inputConfigGuids.Add(inputConfig.CurrentUuid);
            }
        }
        return inputConfigGuids;
    }

    private static RemoveSuperfluousTemperatureChannelResult HandleScaledWrong(NhConfigurationSaveType configuration, List<NhLogicalInputChannel> scaledWrong)
    {
        if (scaledWrong == null)
        {
            return RemoveSuperfluousTemperatureChannelResult.Error;
        }

        if (scaledWrong.Count == 0)
        {
            return RemoveSuperfluousTemperatureChannelResult.NothingToRemove;
        }

        // When DoReferencesExist reports references, the method returns before deleting anything,
        // so the whole list is left as it was.
        if (DoReferencesExist(configuration, scaledWrong))
        {
            return RemoveSuperfluousTemperatureChannelResult.ReferencesExist;
        }

        foreach (var channel in scaledWrong)
        {
            // Deletion stops at the first failure, so channels earlier in the list may already be
            // removed when AdditionalChannelNotRemoved is returned.
            if (!RemoveAdditionalChannel(configuration, channel))
            {
                return RemoveSuperfluousTemperatureChannelResult.AdditionalChannelNotRemoved;
            }
        }

        return RemoveSuperfluousTemperatureChannelResult.NothingToRemove;
    }

    private static void PatchExternalUnitDateTime(List<NhLogicalInputChannel> channels, NhExternalSource nhSource)
    {
        var unitTypeDate = UnitConverter.Instance.GetUnitTypeByGuid(Guid.Parse("9473AE9D-8776-498F-8FA8-3D67FE27D772"));
        if (unitTypeDate == null) { return; }
        foreach (var group in unitTypeDate.Groups)
        {
            if (group.Units.Contains(UnitConverter.Instance.GetUnitByGuid(nhSource.UnitGuid.GetValueOrDefault())))
            {
                PatchExternalUnitValues(channels, nhSource);
            }
        }
    }

    /// <summary>
    /// Deletes one channel together with its dependants: first the characteristic values of its
    /// measurement configs, then the measurement configs, then the channel itself. It returns false
    /// at the first step that fails, and deletions already made stay in place.
    /// </summary>
    private static bool RemoveAdditionalChannel(NhConfigurationSaveType configuration, NhLogicalInputChannel logicalInputChannel)
    {
        if (configuration?.Configuration?.MeasurementConfigs == null)
        {
            return false;
        }

        // The matches are copied into a separate list first, because DeleteMeasurementConfig
        // removes entries from MeasurementConfigs, and removing from a List while a foreach runs
        // over it throws.
        var meas = new List<NhMeasurementConfig>();
        foreach (var measurementConfig in configuration.Configuration.MeasurementConfigs)
        {
            if (measurementConfig.LogicalInputChannelGuid.Equals(logicalInputChannel.CurrentUuid))
            {
                meas.Add(measurementConfig);
            }
        }

        var charValues = new List<NhCharacteristicValueConfig>();
        foreach (var measurementConfig in meas)
        {
            charValues.AddRange(configuration.GetCharacValueByMeasurementConfigCurrentUuid(measurementConfig.CurrentUuid));
        }

        // Characteristic values are deleted before their measurement configs, so the measurement
        // configs are no longer referenced by them when they are removed.
        foreach (var charValue in charValues)
        {
            if (!DeleteCharacteristicValue(configuration, charValue))
            {
                return false;
            }
        }

        foreach (var measurementConfig in meas)
        {
            if (!DeleteMeasurementConfig(configuration, measurementConfig))
            {
                return false;
            }
        }

        // Reached only when every dependant was deleted.
        return DeleteLogicalInputChannel(configuration, logicalInputChannel);
    }

    private static bool DeleteLogicalInputChannel(NhConfigurationSaveType configuration, NhLogicalInputChannel logicalInputChannel)
    {
        if (configuration?.Configuration?.LogicalInputChannels == null)
        {
            return false;
        }

        // A null channel counts as success. Otherwise the result is true only if the channel was
        // found in the list and removed.
        return logicalInputChannel == null || configuration.Configuration.LogicalInputChannels.Remove(logicalInputChannel);
    }

    private static bool DeleteMeasurementConfig(NhConfigurationSaveType configuration, NhMeasurementConfig meas)
    {
        if (configuration?.Configuration?.CharacteristicValueConfigCharacteristicValueConfigMaps == null
            || configuration.Configuration.MeasurementConfigs == null)
        {
            return false;
        }

        // A null measurement config needs no work and counts as success.
        if (meas == null)
        {
            return true;
        }

        // Any trigger or validator that still uses the measurement config makes the deletion fail,
        // and nothing is removed.
        if (configuration.Configuration.Triggers != null)
        {
            foreach (var trigger in configuration.Configuration.Triggers)
            {
                if (trigger.MeasurementConfigGuid.Equals(meas.CurrentUuid))
                {
                    return false;
                }
            }
        }

        if (configuration.Configuration.Validators != null)
        {
            foreach (var validator in configuration.Configuration.Validators)
            {
                if (validator.MeasurementConfigGuid.Equals(meas.CurrentUuid))
                {
                    return false;
                }
            }
        }

        // Maps from characteristic values to this measurement config are dropped before the config
        // itself, so no map is left pointing at a removed config.
        configuration.Configuration.CharacteristicValueConfigMeasurementConfigMaps.RemoveAll(c => c.MeasurementConfigGuid.Equals(meas.CurrentUuid));
        configuration.Configuration.MeasurementConfigs.RemoveAll(c => c.CurrentUuid.Equals(meas.CurrentUuid));
        return true;
    }

}
