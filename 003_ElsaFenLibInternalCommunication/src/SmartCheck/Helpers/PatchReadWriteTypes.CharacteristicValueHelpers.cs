/*
 * Edits a saved configuration graph in place. It can remove a characteristic value along with the
 * links and alarm-formula terms that point at it, and test whether logical input channels are
 * still used by validators, triggers, outputs or jobs. It also picks one channel to keep, switches
 * an output filter Guid for temperature channels, builds two kinds of new characteristic value
 * configs, and makes child names unique under each job. Entities refer to each other only through
 * Guid fields such as CurrentUuid, so each helper works by matching those Guids across the
 * configuration's lists. DoReferencesExist resolves channels to measurement configs and then to
 * characteristic values, and hands those to DoReferencesExistToCharacteristicValue for the output
 * and job checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System.Xml.Serialization;
using System.Windows;
using System.Net.Http;
using System.ServiceModel;
using Renci.SshNet;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Basics.Enumerations;


namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public partial class PatchReadWriteTypes
    {
        /// <summary>
        /// Removes one characteristic value and cleans up what depends on it. The formulas of
        /// parent values are patched first, because the variable names are read from the
        /// parent-child links, which are deleted afterwards. Returns false only when the value list
        /// or the link list is missing; otherwise it returns true.
        /// </summary>
        private static bool DeleteCharacteristicValue(NhConfigurationSaveType configuration, NhCharacteristicValueConfig cv)
        {
            // Both lists are read unconditionally further down, so either being null stops the
            // deletion before anything is changed.
            if (configuration?.Configuration?.CharacteristicValueConfigs == null
                || configuration.Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps == null)
            {
                return false;
            }

            if (cv == null)
            {
                // the cv has been deleted, all dependent items are deleted too, nothing to do here
                return true;
            }

            // delete cv
            configuration.Configuration.CharacteristicValueConfigs.RemoveAll(c => c.CurrentUuid.Equals(cv.CurrentUuid));

            // delete related variable and its references in formulas
            var variablesToDelete = new Dictionary<Guid, string>();
            // Builds a map from each parent that uses cv as a child to the variable name the
            // parent knows it by. A null parent Guid becomes Guid.Empty. Two links with the same
            // parent would make Dictionary.Add throw ArgumentException.
            foreach (var link in configuration.Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps)
            {
                if (link.ChildCharacteristicValueConfigGuid.Equals(cv.CurrentUuid))
                {
                    variablesToDelete.Add(link.ParentCharacteristicValueConfigGuid.GetValueOrDefault(), link.VariableName);
                }
            }

            // The loop runs over the list after cv has been removed, so only the surviving parents
            // are patched.
            foreach (var item in configuration.Configuration.CharacteristicValueConfigs)
            {
                if (variablesToDelete.ContainsKey(item.CurrentUuid))
                {
                    // Both casts use as, so a parent whose calculation is not a calculated value
                    // wrapping an alarm formula yields null and is left untouched.
                    var alarmFormula = item.CharacteristicValueConfigDetailsObject.CalculationType.Item as NhCharacValueCalculationCalculatedCharacValue;
                    var realAlarmFormula = alarmFormula?.Item as NhCharacValueCalculationAlarmFormula;
                    if (realAlarmFormula != null)
                    {
                        // Only a term written as " | name_main" is removed. For example, with the
                        // variable "$b", the formula "$a_main | $b_main" becomes "$a_main". A term
                        // that has no leading separator is not matched.
                        realAlarmFormula.MainAlarmFormula = realAlarmFormula.MainAlarmFormula.Replace(string.Format(" | {0}_main", variablesToDelete[item.CurrentUuid]), string.Empty);
                        realAlarmFormula.PreAlarmFormula = realAlarmFormula.PreAlarmFormula.Replace(string.Format(" | {0}_pre", variablesToDelete[item.CurrentUuid]), string.Empty);
                    }
                }
            }

            // delete link measurementconfigs and links between cv's
            configuration.Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps.RemoveAll(c => c.ChildCharacteristicValueConfigGuid.Equals(cv.CurrentUuid));

            // delete any references from templates
            configuration.Configuration.TemplateCharacteristicValueConfigMaps?.RemoveAll(c => c.CharacteristicValueConfigGuid.Equals(cv.CurrentUuid));
            // Links in which cv is the parent are not removed here; only links where it is the
            // child are.
            return true;
        }

        /// <summary>
        /// Reports whether any of the given channels is still reachable from a validator, trigger,
        /// output, external output or job. It follows channel to measurement config to
        /// characteristic value and returns on the first hit. Null arguments or a missing
        /// configuration give false.
        /// </summary>
        private static bool DoReferencesExist(NhConfigurationSaveType configuration, List<NhLogicalInputChannel> scaledWrong)
        {
            if (configuration == null || scaledWrong == null || configuration.Configuration == null)
            {
                return false;
            }

            // Collects the CurrentUuid of every measurement config that reads from one of the
            // channels. The same Guid can be added more than once when a config matches several
            // channels, which does not change the Contains checks below.
            var li = new List<Guid>();
            foreach (var item in scaledWrong)
            {
                if (configuration.Configuration.MeasurementConfigs != null)
                {
                    foreach (var itemMc in configuration.Configuration.MeasurementConfigs)
                    {
                        if (itemMc.LogicalInputChannelGuid
                            .Equals(item.CurrentUuid))
                        {
                            li.Add(itemMc.CurrentUuid);
                        }
                    }
                }
            }

            if (configuration.Configuration.Validators != null)
            {
                // Validators hang directly on a measurement config, so a match here answers the
                // question without walking on to characteristic values.
                foreach (var item in configuration.Configuration.Validators)
                {
                    if (li.Contains(item.MeasurementConfigGuid.GetValueOrDefault()))
                    {
                        return true;
                    }
                }
            }

            if (configuration.Configuration.Triggers != null)
            {
                foreach (var item in configuration.Configuration.Triggers)
                {
                    if (li.Contains(item.MeasurementConfigGuid.GetValueOrDefault()))
                    {
                        return true;
                    }
                }
            }

            var cvs = new List<Guid>();
            // Translates the affected measurement configs into the characteristic values computed
            // from them. A null Guid on either side becomes Guid.Empty before the comparison or
            // the insert.
            foreach (var item in configuration.Configuration.CharacteristicValueConfigMeasurementConfigMaps)
            {
                if (li.Contains(item.MeasurementConfigGuid.GetValueOrDefault()))
                {
                    cvs.Add(item.CharacteristicValueConfigGuid.GetValueOrDefault());
                }
            }

            // The answer for outputs and jobs depends only on the characteristic value Guids
            // collected above.
            return DoReferencesExistToCharacteristicValue(configuration, cvs);
        }

        /// <summary>
        /// Returns true as soon as an output config, an external output or a job config refers to
        /// one of the given characteristic values. The caller has already checked that
        /// configuration and its Configuration are non-null.
        /// </summary>
        private static bool DoReferencesExistToCharacteristicValue(NhConfigurationSaveType configuration, List<Guid> cvs)
        {
            if (configuration.Configuration.OutputConfigs != null)
            {
                foreach (var item in configuration.Configuration.OutputConfigs)
                {
                    if (cvs.Contains(item.CharacteristicValueConfigGuid.GetValueOrDefault()))
                    {
                        return true;
                    }
                }
            }

            if (configuration.Configuration.ExternalOutput != null)
            {
                foreach (var item in configuration.Configuration.ExternalOutput)
                {
                    if (cvs.Contains(item.CharacteristicValueConfigGuid.GetValueOrDefault()))
                    {
                        return true;
                    }
                }
            }

            if (configuration.Configuration.JobConfigs != null)
            {
                foreach (var item in configuration.Configuration.JobConfigs)
                {
                    // Jobs are matched by their parent characteristic value Guid rather than by a
                    // CharacteristicValueConfigGuid as the outputs are.
                    if (cvs.Contains(item.ParentCharacteristicValueGuid.GetValueOrDefault()))
                    {
                        return true;
                    }
                }
            }

            // An empty cvs list always ends here with false, because no Contains check can match.
            return false;
        }

        /// <summary>
        /// Chooses the Guid of the channel to keep, trying three rules in order. First is the
        /// channel behind the link whose variable is "$temperature". Next is a channel from
        /// scaledCorrect whose name contains "temp". Last is the oldest channel in scaledCorrect.
        /// Returns Guid.Empty when none of the rules applies.
        /// </summary>
        private static Guid FindSurvivor(NhConfigurationSaveType configuration, List<NhLogicalInputChannel> scaledCorrect)
        {
            Guid sensorForTemperature = Guid.Empty;
            if (configuration?.Configuration?.CharacteristicValueConfigCharacteristicValueConfigMaps != null)
            {
                foreach (var item in configuration.Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps)
                {
                    // An exact, case-sensitive comparison; only the first matching link is used
                    // because of the break below.
                    if (item.VariableName.Equals("$temperature"))
                    {
                        // Takes the first measurement config returned for the child value and
                        // resolves its logical input channel to get that channel's CurrentUuid.
                        var measurementConfig = configuration.GetMeasurementConfigByCharacValueCurrentUuid(item.ChildCharacteristicValueConfigGuid.GetValueOrDefault());
                        sensorForTemperature = configuration.GetLogicalInputChannelByItsCurrentUuid(measurementConfig[0].LogicalInputChannelGuid.GetValueOrDefault()).CurrentUuid;
                        break;
                    }
                }
            }

            if (scaledCorrect != null)
            {
                // The loop does not break, so when several names contain "temp" (compared in lower
                // case) the last one in list order wins.
                if (sensorForTemperature.Equals(Guid.Empty))
                {
                    foreach (var item in scaledCorrect)
                    {
                        if (item.Name.ToLowerInvariant().Contains("temp"))
                        {
                            sensorForTemperature = item.CurrentUuid;
                        }
                    }
                }

                // Picks the earliest CreateDate. A missing date becomes DateTime.MinValue and
                // therefore counts as the oldest. With dates 5, 3 and 3, the first channel dated 3
                // is kept, because ties use a strict less-than.
                if (sensorForTemperature.Equals(Guid.Empty))
                {
                    NhLogicalInputChannel oldestLi = null;
                    foreach (var li in scaledCorrect)
                    {
                        if (oldestLi == null)
                        {
                            oldestLi = li;
                        }

                        if (li.CreateDate.GetValueOrDefault() < oldestLi.CreateDate.GetValueOrDefault())
                        {
                            oldestLi = li;
                        }
                    }

                    if (oldestLi != null)
                    {
                        sensorForTemperature = oldestLi.CurrentUuid;
                    }
                }
            }

            return sensorForTemperature;
        }

        /// <summary>
        /// When the measurement config uses one particular output filter Guid, it follows channel
        /// to input config to hardware channel to channel type. If that type's name marks a
        /// temperature channel, the filter is switched to a second fixed Guid. Each level uses only
        /// its first match and then returns, so later duplicates are never examined.
        /// </summary>
        private static void PatchOutputFilter(NhConfigurationSaveType configurationSaveType, NhMeasurementConfig measurementConfig, NhFeaturesReadWriteType frt)
        {
            // Any other filter Guid leaves the measurement config unchanged.
            if (measurementConfig.FilterConfigOutputGuid
                .Equals(new Guid("a04a8246-34ba-424c-807b-2b61de8497d8")))
            {
                foreach (var li in configurationSaveType.Configuration.LogicalInputChannels)
                {
                    if (li.CurrentUuid.Equals(measurementConfig.LogicalInputChannelGuid.GetValueOrDefault()))
                    {
                        if (configurationSaveType.Configuration.InputConfigs == null)
                        {
                            // Without input configs the channel cannot be resolved; leaving the
                            // loop ends the method with nothing changed.
                            break;
                        }

                        foreach (var ic in configurationSaveType.Configuration.InputConfigs)
                        {
                            if (ic.CurrentUuid.Equals(li.InputConfigGuid.GetValueOrDefault()))
                            {
                                foreach (var ch in frt.Channels)
                                {
                                    if (ch.CurrentUuid.Equals(ic.ChannelGuid.GetValueOrDefault()))
                                    {
                                        foreach (var ct in frt.ChannelTypes)
                                        {
                                            if (ct.CurrentUuid.Equals(ch.ChannelTypeGuid.GetValueOrDefault()))
                                            {
                                                // A case-sensitive substring test, so it matches
                                                // names that start with either an upper- or
                                                // lower-case "T".
                                                if (ct.Name.Contains("emperatur"))
                                                {
                                                    // The loaded filter object is dropped and only the
                                                    // Guid reference is replaced.
                                                    measurementConfig.FilterConfigOutput = null;
                                                    measurementConfig.FilterConfigOutputGuid = new Guid("a04a8246-34ba-424c-807b-2b61de8497de");
                                                    return;
                                                }
                                            }
                                        }

                                        // Reached when the hardware channel was found but its type
                                        // is not a temperature type, or the type was not found at
                                        // all.
                                        return;
                                    }
                                }

                                return;
                            }
                        }

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new, active oil total-usage-time characteristic value for the given device and
        /// oil type. Every call creates fresh CurrentUuid and BaseUuid values, and both dates are
        /// taken from one UtcNow reading so they are equal.
        /// </summary>
        private static NhCharacteristicValueConfig GenerateOilTotalUsageTimeCharacteristicValue(Guid theDevice, string theOil)
        {
            DateTime currentDate = DateTime.UtcNow;
            NhCharacteristicValueConfig characteristicValueConfigToSave = new NhCharacteristicValueConfig()
            {
                Active = true,
                AdditionalInfoGuid = null
            };

            // All thresholds are zero and the alarm does not reset itself, unlike the generic
            // value below.
            characteristicValueConfigToSave.AlarmConfigDetailsObject = new NhAlarmConfigDetails()
            {
                AlarmMapConfig = null,
                AlarmThresholdOverruns = 1,
                AutomaticAlarmReset = false,
                LearningMode = null,
                LowerPreAlarm = 0,
                StandardMainAlarm = 0,
                StandardPreAlarm = 0,
                UseLearningMode = false,
                UserDefinedAlarmMap = null
            };

            characteristicValueConfigToSave.AlarmMapFirstDimension = null; //do not save any warning things as it is not necessary for this kind of calculation
            characteristicValueConfigToSave.AlarmMapSecondDimension = null; //do not save any warning things as it is not necessary for this kind of calculation
            characteristicValueConfigToSave.BaseUuid = Guid.NewGuid();
            characteristicValueConfigToSave.Bearing = null; // use null for all characteristic values without bearing
            characteristicValueConfigToSave.ChangeDate = currentDate;
            characteristicValueConfigToSave.ChangeUser = null;
            // The calculation is typed through ItemElementName, which must agree with the kind of
            // object stored in Item. The trend is saved once per minute in every alarm state.
            characteristicValueConfigToSave.CharacteristicValueConfigDetailsObject = new NhCharacteristicValueConfigDetails()
            {
                CalculationType = new NhCharacValueCalculation
                {
                    Item = new NhCharacValueCalculationOilTotalUsageTime
                    {
                        OilType = theOil,
                        RuntimeCorrection = 0
                    },
                    ItemElementName = CharacteristicValueCalcChoice.OilTotalUsageTime
                },
                Confidential = true,
                IsNumericalValue = true,
                TrendSaveSettings = new NhSaveSettings
                {
                    Alarm = new NhSaveSettingsType
                    {
                        Item = new NhRepetition
                        {
                            Item = 1,
                            ItemElementName = RepetitionChoice.Minutes
                        },
                        ItemElementName = SaveSettingsChoice.Time
                    },
                    NoAlarm = new NhSaveSettingsType
                    {
                        Item = new NhRepetition
                        {
                            Item = 1,
                            ItemElementName = RepetitionChoice.Minutes
                        },
                        ItemElementName = SaveSettingsChoice.Time
                    },
                    PreAlarm = new NhSaveSettingsType
                    {
                        Item = new NhRepetition
                        {
                            Item = 1,
                            ItemElementName = RepetitionChoice.Minutes
                        }
                        , ItemElementName = SaveSettingsChoice.Time
                    }
                }
            };
            characteristicValueConfigToSave.CreateDate = currentDate;
            characteristicValueConfigToSave.CreateUser = null;
            characteristicValueConfigToSave.CurrentUuid = Guid.NewGuid();
            characteristicValueConfigToSave.DeviceGuid = theDevice;
            characteristicValueConfigToSave.FixedOuterRace = null;
            characteristicValueConfigToSave.Machine = null; // use null for all characteristic values without bearing
            // Stored literally as a translation expression rather than as readable text.
            characteristicValueConfigToSave.Name = "$translate(\"template_charval_template_name_oil_total_usage_time\")";
            characteristicValueConfigToSave.SpeedSource = null;
            characteristicValueConfigToSave.Template = null;
            // The template and unit are fixed Guids, not values derived from the arguments.
            characteristicValueConfigToSave.TemplateGuid = new Guid("96724211-dd85-4bff-935c-ed8881cf0161");
            characteristicValueConfigToSave.Unit = new Guid("5dc5180f-5935-4d57-84a8-4ef4aedf28bf");
            return characteristicValueConfigToSave;
        }

        /// <summary>
        /// Builds a blank characteristic value for a measurement config. It copies Active and Unit
        /// from the measurement config, has no calculation type, resets alarms automatically and
        /// always saves trend data. Fresh Guids and one UtcNow timestamp are used as in the oil
        /// variant.
        /// </summary>
        private static NhCharacteristicValueConfig GenerateGenericCharacteristicValue(NhMeasurementConfig measurementConfig, Guid theDevice)
        {
            DateTime currentDate = DateTime.UtcNow;
            NhCharacteristicValueConfig characteristicValueConfigToSave = new NhCharacteristicValueConfig()
            {
                Active = measurementConfig.Active,
                AdditionalInfoGuid = null
            };

            characteristicValueConfigToSave.AlarmConfigDetailsObject = new NhAlarmConfigDetails()
            {
                AlarmMapConfig = null,
                AlarmThresholdOverruns = 1,
                AutomaticAlarmReset = true,
                LearningMode = null,
                LowerPreAlarm = 0,
                StandardMainAlarm = 0,
                StandardPreAlarm = 0,
                UseLearningMode = false,
                UserDefinedAlarmMap = null
            };

            characteristicValueConfigToSave.AlarmMapFirstDimension = null;
            characteristicValueConfigToSave.AlarmMapSecondDimension = null;
            characteristicValueConfigToSave.BaseUuid = Guid.NewGuid();
            characteristicValueConfigToSave.Bearing = null; // use null for all characteristic values without bearing
            characteristicValueConfigToSave.ChangeDate = currentDate;
            characteristicValueConfigToSave.ChangeUser = null;
            // A null CalculationType leaves the value without a calculation of its own.
            characteristicValueConfigToSave.CharacteristicValueConfigDetailsObject = new NhCharacteristicValueConfigDetails()
            {
                CalculationType = null,
                IsNumericalValue = true,
                TrendSaveSettings = new NhSaveSettings
                {
                    Alarm = new NhSaveSettingsType
                    {
                        Item = true,
                        ItemElementName = SaveSettingsChoice.AlwaysSave
                    },
                    NoAlarm = new NhSaveSettingsType
                    {
                        Item = true,
                        ItemElementName = SaveSettingsChoice.AlwaysSave
                    },
                    PreAlarm = new NhSaveSettingsType
                    {
                        Item = true,
                        ItemElementName = SaveSettingsChoice.AlwaysSave
                    }
                }
            };
            characteristicValueConfigToSave.CreateDate = currentDate;
            characteristicValueConfigToSave.CreateUser = null;
            characteristicValueConfigToSave.CurrentUuid = Guid.NewGuid();
            characteristicValueConfigToSave.DeviceGuid = theDevice;
            characteristicValueConfigToSave.FixedOuterRace = null;
            characteristicValueConfigToSave.Machine = null; // use null for all characteristic values without bearing
            characteristicValueConfigToSave.Name = null; // the template will set name and description
            characteristicValueConfigToSave.SpeedSource = null;
            characteristicValueConfigToSave.Template = null;
            characteristicValueConfigToSave.Unit = measurementConfig.Unit;
            return characteristicValueConfigToSave;
        }

        /// <summary>
        /// Within each job, makes the names of child characteristic values unique among the links
        /// whose parent is the job's parent value. Each repeat gets a numbered suffix, and
        /// numbering restarts for every job.
        /// </summary>
        private void FixCharConfigUniqueName(NhConfigurationReadWriteType configuration)
        {
            var existingNames = new List<string>();
            var counter = 1;
            foreach (var jc in configuration.JobConfigs)
            {
                foreach (var cm in configuration.CharacteristicValueConfigCharacteristicValueConfigMaps)
                {
                    // Both Guids are nullable, so two nulls compare equal here; in that case the
                    // head string below is empty.
                    if (cm.ParentCharacteristicValueConfigGuid == jc.ParentCharacteristicValueGuid)
                    {
                        var head = cm.ParentCharacteristicValueConfigGuid.ToString();
                        // The key is the parent Guid text followed by the child name. For three
                        // children named "A", the names become "A", "A (1)" and "A (2)".
                        var name = head + cm.ChildCharacteristicValueConfig.Name;
                        if (existingNames.Contains(name))
                        {
                            cm.ChildCharacteristicValueConfig.Name = cm.ChildCharacteristicValueConfig.Name + " (" + counter.ToString() + ")";
                            counter++;
                        }

                        // The key stored is the one built before any renaming, so later copies of
                        // the same name still collide and receive the next number.
                        existingNames.Add(name);
                    }
                }

                // Resetting after each job keeps duplicates from one job from affecting the
                // numbering under the next.
                counter = 1;
                existingNames.Clear();
            }
        }
    }
}
