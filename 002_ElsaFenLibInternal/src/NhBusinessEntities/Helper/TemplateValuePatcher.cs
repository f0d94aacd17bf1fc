/*
 * Rewrites the template characteristic-value maps and related parts of a configuration in place.
 * It swaps GUIDs inside map value strings, moves older value formats to newer ones, rebuilds the
 * alarm formulas of user-defined frequency values from their active children, and rewrites the
 * trigger and validator elements from the job config maps. Map values are strings of elements
 * joined by ";;", and SplitValue and SetSplitedValue convert between the two forms. The class has
 * no fields, so each public method stands alone and callers choose which patches to run.
 */
using ElsaFen.LibInternal.Basics.Extensions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.LibInternal.NhBusinessEntities.Helper
{
    public class TemplateValuePatcher
    {
        /// <summary>
        /// Patch the template: change all guids according to the given dicitionary
        /// </summary>
        /// <param name="config"></param>
        /// <param name="replacements"></param>
        public void PatchTemplateValues(NhConfigurationSaveType config, Dictionary<Guid, Guid> replacements)
        {
            // A save type without an inner configuration is left unchanged.
            if (config.Configuration != null)
            {
                PatchTemplateValues(config.Configuration, replacements);
            }
        }

        /// <summary>
        /// A null map list is skipped. A null replacement dictionary still lets ReplaceValue turn
        /// null strings into empty ones.
        /// </summary>
        public void PatchTemplateValues(NhConfigurationReadWriteType config, Dictionary<Guid, Guid> replacements)
        {
            if (config.TemplateCharacteristicValueConfigMaps != null)
            {
                foreach (var map in config.TemplateCharacteristicValueConfigMaps)
                {
                    this.ReplaceValue(map, replacements);
                }
            }
        }

        /// <summary>
        /// Expects a non-null map list and a non-null Value on every default_freq map; only the
        /// value prefix changes, so "integer=50" becomes "double=50".
        /// </summary>
        public void PatchDefaultFrequency(NhConfigurationReadWriteType config)
        {
            foreach (var map in config.TemplateCharacteristicValueConfigMaps)
            {
                if (map.TemplateInputId == "default_freq")
                {
                    map.Value = map.Value.Replace("integer=", "double=");
                }
            }
        }

        public void PatchSpeedChannelWidget(NhConfigurationReadWriteType config)
        {
            // Pairs are keyed by (characteristic value config, template), and Tuple equality
            // compares both components. The stored triple holds the speed channel uuid, the max
            // frequency and the Active flag of the map seen last.
            Dictionary<Tuple<NhCharacteristicValueConfig, NhTemplate>, Tuple<string, string, bool>> values = new Dictionary<Tuple<NhCharacteristicValueConfig, NhTemplate>, Tuple<string, string, bool>>();
            List<NhTemplateCharacteristicValueConfigMap> otherMaps = new List<NhTemplateCharacteristicValueConfigMap>();
            foreach (var map in config.TemplateCharacteristicValueConfigMaps)
            {
                if (map.TemplateInputId != null)
                {
                    // Only speed channel maps without "max=" are merged, so maps already in the
                    // combined format fall through to otherMaps and are kept.
                    if (map.TemplateInputId.Contains("speed_channel") && !map.Value.Contains("max="))
                    {
                        var key = new Tuple<NhCharacteristicValueConfig, NhTemplate>(map.CharacteristicValueConfig, map.Template);
                        if (!values.ContainsKey(key))
                        {
                            values.Add(key, new Tuple<string, string, bool>(String.Empty, String.Empty, false));
                        }
                        // The speed map supplies Item1 with its "uuid=" prefix stripped and keeps
                        // any max value already stored for the key.
                        values[key] = new Tuple<string, string, bool>(map.Value.Replace("uuid=", string.Empty), values[key].Item2, map.Active);
                    }
                    else if (map.TemplateInputId.Contains("max_freq"))
                    {
                        var key = new Tuple<NhCharacteristicValueConfig, NhTemplate>(map.CharacteristicValueConfig, map.Template);
                        if (!values.ContainsKey(key))
                        {
                            values.Add(key, new Tuple<string, string, bool>(String.Empty, String.Empty, false));
                        }
                        // The max_freq map supplies Item2 with "integer=" stripped and keeps any
                        // uuid already stored for the key.
                        values[key] = new Tuple<string, string, bool>(values[key].Item1, map.Value.Replace("integer=", string.Empty), map.Active);
                    }
                    else
                    {
                        otherMaps.Add(map);
                    }
                }
                else
                {
                    otherMaps.Add(map);
                }
            }

            foreach (var mapEntry in values)
            {
                // One combined map is made per key. Example: "uuid=ABC" and "integer=100" become
                // "uuid=ABC;max=100;unit=…". If either partner is missing, its part stays empty,
                // as in "uuid=;max=100;unit=…".
                var map = new NhTemplateCharacteristicValueConfigMap()
                {
                    Active = mapEntry.Value.Item3,
                    CharacteristicValueConfig = mapEntry.Key.Item1,
                    Template = mapEntry.Key.Item2,
                    TemplateInputId = "speed_channel",
                    Value = string.Format("uuid={0};max={1};unit=1702089B-8851-4239-A4E3-0C34B9BBBED9", mapEntry.Value.Item1, mapEntry.Value.Item2),
                };

                otherMaps.Add(map);
            }

            // The list is replaced: the kept maps stay in their original order and the merged maps
            // follow, while the source speed and max_freq maps are dropped.
            config.TemplateCharacteristicValueConfigMaps = otherMaps;
        }

        public void PatchCharacValueConfigDetailsOfTemplateUserDefinedFrequencies(NhConfigurationReadWriteType config)
        {
            // A configuration without characteristic values or their parent-child maps is left
            // unchanged.
            if (config == null || config.CharacteristicValueConfigs == null || config.CharacteristicValueConfigCharacteristicValueConfigMaps == null)
                return;

            List<NhCharacteristicValueConfig> characValueConfigs = new List<NhCharacteristicValueConfig>();

            foreach (var charValue in config.CharacteristicValueConfigs)
            {
                if (charValue.TemplateGuid.GetValueOrDefault().Equals(new Guid("96724211-DD85-4BFF-935C-ED8881CE0123"))) //template guid of user defined freq acc
                {
                    characValueConfigs.Add(charValue);
                }
            }

            if (characValueConfigs.Count == 0)
                return;

            foreach (var characValue in characValueConfigs)
            {
                // The conditional access only guards the nested cast;
                // CharacteristicValueConfigDetailsObject and CalculationType must be non-null.
                // Item is null unless the calculation is a calculated value holding an alarm
                // formula.
                NhCharacValueCalculationAlarmFormula item = (characValue.CharacteristicValueConfigDetailsObject.CalculationType.Item as NhCharacValueCalculationCalculatedCharacValue)?.Item as NhCharacValueCalculationAlarmFormula;
                if (item != null)
                {
                    // Children are the map entries whose parent GUID matches this value's
                    // CurrentUuid.
                    List<NhCharacteristicValueConfigCharacteristicValueConfigMap> childCharValues = config.CharacteristicValueConfigCharacteristicValueConfigMaps.FindAll(c => c.ParentCharacteristicValueConfigGuid.GetValueOrDefault().Equals(characValue.CurrentUuid));

                    string mainAlarmFormula = String.Empty;
                    string preAlarmFormula = String.Empty;
                    // Active children are joined with " | ". Example: active children x and y give
                    // "x_main | y_main" and "x_pre | y_pre", and inactive children are skipped.
                    foreach (var child in childCharValues)
                    {
                        if (child.Active)
                        {
                            if (!string.IsNullOrWhiteSpace(mainAlarmFormula))
                            {
                                mainAlarmFormula += " | ";
                            }
                            if (!string.IsNullOrWhiteSpace(preAlarmFormula))
                            {
                                preAlarmFormula += " | ";
                            }
                            mainAlarmFormula += child.VariableName + "_main";
                            preAlarmFormula += child.VariableName + "_pre";
                        }
                    }
                    // With no active child, both strings stay empty and the existing formulas are
                    // kept.
                    if (!string.IsNullOrWhiteSpace(preAlarmFormula) && !string.IsNullOrWhiteSpace(mainAlarmFormula))
                    {
                        item.MainAlarmFormula = mainAlarmFormula;
                        item.PreAlarmFormula = preAlarmFormula;
                    }
                }
            }
        }

        /// <summary>
        /// Patch the template job config widget: replace the given guids
        /// </summary>
        /// <param name="configuration"></param>
        public void PatchTemplateJobConfigTriggerValue(NhConfigurationReadWriteType configuration)
        {
            // Collects each job config's distinct trigger GUIDs in first-seen order.
            var jobConfigGuidList = new Dictionary<NhJobConfig, List<Guid>>();

            foreach (var map in configuration.JobConfigTriggerMaps)
            {
                if (map.JobConfigGuid != null && map.TriggerGuid != null)
                {
                    // Maps with a null GUID, or whose job config is not in JobConfigs, add
                    // nothing.
                    var jobConfig = configuration.JobConfigs.FirstOrDefault(c => c.CurrentUuid == map.JobConfigGuid.Value);
                    if (jobConfig != null)
                    {
                        if (jobConfigGuidList.ContainsKey(jobConfig))
                        {
                            var currentValues = jobConfigGuidList[jobConfig];
                            if (!currentValues.Contains(map.TriggerGuid.Value))
                            {
                                currentValues.Add(map.TriggerGuid.Value);
                            }
                        }
                        else
                        {
                            jobConfigGuidList.Add(jobConfig, new List<Guid>() { map.TriggerGuid.Value });
                        }
                    }
                }
            }

            // The trigger elements are then rewritten in the template maps under the job config's
            // parent characteristic value.
            this.WriteTriggerValidatorValue(configuration.TemplateCharacteristicValueConfigMaps, jobConfigGuidList, "trigger");

        }

        /// <summary>
        /// Patch the template job config fidelity: replace the given guids
        /// </summary>
        /// <param name="configuration"></param>
        public void PatchTemplateJobConfigValidatorValue(NhConfigurationReadWriteType configuration)
        {
            // Same collection as for triggers, but over the validator maps and ValidatorGuid.
            var jobConfigGuidList = new Dictionary<NhJobConfig, List<Guid>>();

            foreach (var map in configuration.JobConfigValidatorMaps)
            {
                if (map.JobConfigGuid != null && map.ValidatorGuid != null)
                {
                    var jobConfig = configuration.JobConfigs.FirstOrDefault(c => c.CurrentUuid == map.JobConfigGuid.Value);
                    if (jobConfig != null)
                    {
                        if (jobConfigGuidList.ContainsKey(jobConfig))
                        {
                            var currentValues = jobConfigGuidList[jobConfig];
                            if (!currentValues.Contains(map.ValidatorGuid.Value))
                            {
                                currentValues.Add(map.ValidatorGuid.Value);
                            }
                        }
                        else
                        {
                            jobConfigGuidList.Add(jobConfig, new List<Guid>() { map.ValidatorGuid.Value });
                        }
                    }
                }
            }

            this.WriteTriggerValidatorValue(configuration.TemplateCharacteristicValueConfigMaps, jobConfigGuidList, "validator");

        }

        /// <param name="templateCharacteristicValueConfigMaps"></param>
        /// <param name="jobConfigGuidList"></param>
        /// <param name="keyName"></param>
        private void WriteTriggerValidatorValue(List<NhTemplateCharacteristicValueConfigMap> templateCharacteristicValueConfigMaps, Dictionary<NhJobConfig, List<Guid>> jobConfigGuidList, string keyName)
        {
            // For each job config, only template maps whose CharacteristicValueConfigGuid equals
            // its ParentCharacteristicValueGuid are touched. A map is rewritten only if its value
            // already contains "key=trigger" or "key=validator", compared case-insensitively; maps
            // without one get no element added.
            foreach (var jobConfigKey in jobConfigGuidList.Keys)
            {
                var j = jobConfigKey;

                // IF PARENT GUID MATCHES JOB CONFIG PARENT CHARAC, CONTINUE WITH UPDATE OF VALUE
                foreach (var map in templateCharacteristicValueConfigMaps.Where(
                    m => m.CharacteristicValueConfigGuid == j.ParentCharacteristicValueGuid))
                {
                    // For example "key=trigger" or "key=validator".
                    var searchString = string.Format("key={0}", keyName);
                    if (map.Value.IndexOf(searchString, StringComparison.InvariantCultureIgnoreCase) != -1)
                    {
                        IList<string> values = this.SplitValue(map);
                        var newValues = new List<string>();

                        // Every element that mentions the key is dropped. If two job configs share
                        // a parent map, the later one removes the element written by the earlier
                        // one, so only the last job config's GUIDs remain.
                        foreach (var val in values)
                        {
                            // copy not matching
                            if (val.IndexOf(searchString, StringComparison.InvariantCultureIgnoreCase) == -1)
                            {
                                newValues.Add(val);
                            }
                        }

                        // add all new given values from jobConfigGuid
                        if (keyName == "validator" || keyName == "trigger")
                        {
                            string guids = string.Empty;
                            foreach (var g in jobConfigGuidList[jobConfigKey])
                            {
                                guids += string.Format(";uuid={0}", g.ToString().ToUpperInvariant());
                            }

                            // All GUIDs go into one upper-case element. Example: two triggers give
                            // "element==((key=trigger;uuid=A…;uuid=B…))", which is appended after
                            // the kept elements.
                            newValues.Add(string.Format("element==(({0}{1}))", searchString, guids));
                        }
                        else
                        {

                            foreach (var g in jobConfigGuidList[jobConfigKey])
                            {
                                // add all other possible values {key=xxx; uuid=blub}, {key=xxx; uuid=blub}
                                var newValue = string.Format("element==(({0};uuid={1}))", searchString, g.ToString().ToUpperInvariant());
                                newValues.Add(newValue);
                            }
                        }


                        map.Value = this.SetSplitedValue(newValues);
                    }
                }
            }
        }

        /// <summary>
        /// StringSplitOptions.None keeps empty elements, so "a;;;;b" yields "a", "" and "b". An
        /// empty value yields one empty element, which the copy step keeps.
        /// </summary>
        private IList<string> SplitValue(NhTemplateCharacteristicValueConfigMap mapObject)
        {
            return mapObject.Value.Split(new string[] { ";;" }, StringSplitOptions.None);
        }

        /// <summary>
        /// Reverses SplitValue by joining with ";;" and no separator before the first element; an
        /// empty list gives an empty string.
        /// </summary>
        private string SetSplitedValue(IList<string> listOfValues)
        {
            var result = string.Empty;
            for (int i = 0; i < listOfValues.Count; i++)
            {
                if (i > 0)
                {
                    result += ";;";
                }

                result += listOfValues[i];
            }

            return result;
        }

        private void ReplaceValue(NhTemplateCharacteristicValueConfigMap map, Dictionary<Guid, Guid> replacements)
        {
            // Null strings become empty so that the Replace, Contains and Equals calls below
            // cannot fail on null.
            if (map.Value == null)
                map.Value = string.Empty;
            if (map.TemplateInputId == null)
                map.TemplateInputId = string.Empty;

            if (replacements != null)
            {
                foreach (var entry in replacements)
                {
                    // Each old GUID, in its default lowercase hyphenated form, is matched
                    // case-insensitively and replaced by the new GUID in upper case. Entries are
                    // applied in dictionary enumeration order.
                    map.Value = map.Value.Replace(entry.Key.ToString(), entry.Value.ToString().ToUpperInvariant(), StringComparison.InvariantCultureIgnoreCase);
                }
            }

            if (map.TemplateInputId.Equals("template"))
            {
                // The Contains check is case-sensitive, so only the upper-case hyphenated form of
                // TemplateGuid counts. Otherwise the whole value is reset to "uuid=" followed by
                // that GUID.
                if (!map.Value.Contains(map.TemplateGuid.GetValueOrDefault().ToString("D").ToUpperInvariant()))
                {
                    map.Value = "uuid=" + map.TemplateGuid.GetValueOrDefault().ToString("D").ToUpperInvariant();
                }
            }
        }
    }
}
