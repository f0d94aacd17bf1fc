/*
 * Runs repair passes over loaded configuration objects, each mutating the passed object in place.
 * The belt-drive pass remaps template GUIDs, then strips sheave inputs and alarm-formula terms
 * where the pulley and sheave diameters match. The removal pass drops a template, its machines,
 * and child templates that no other parent uses. Several passes give external sources and logical
 * input channels unique names through recursive suffixing. Handle14Config pairs measurement
 * configs with their trigger or validator, then creates a characteristic value and two mapping
 * rows for each pair, all linked under one job.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers;

public partial class PatchReadWriteTypes
{
	private void PatchTemplateReferencesForDiscontinuedBeltDrive(NhConfigurationSaveType configuration, Guid templateUuid)
	{
		// First pass: two older template GUIDs are folded into one replacement, and a third is
		// moved to its own replacement.
		foreach (NhCharacteristicValueConfig characteristicValueConfig in configuration.Configuration.CharacteristicValueConfigs)
		{
			Guid? templateGuid = characteristicValueConfig.TemplateGuid;
			if (templateGuid.GetValueOrDefault() == new Guid("96724211-DD85-4BFF-935C-ED8881CE011C") || templateGuid.GetValueOrDefault() == new Guid("96724211-DD85-4BFF-935C-ED8881CF0134"))
			{
				characteristicValueConfig.TemplateGuid = new Guid("96724211-DD85-4BFF-935C-ED8881CF0163");
			}
			// The value is re-read after the first remap, so the second check sees the updated
			// GUID. A null TemplateGuid compares as Guid.Empty and matches neither check.
			templateGuid = characteristicValueConfig.TemplateGuid;
			if (templateGuid.GetValueOrDefault() == new Guid("96724211-dd85-4bff-935c-ed8881ce0033"))
			{
				characteristicValueConfig.TemplateGuid = new Guid("96724211-dd85-4bff-935c-ed8881cf0165");
			}
		}
		// The same remapping is applied to the template input maps, so they stay consistent with
		// the characteristic values changed above.
		foreach (NhTemplateCharacteristicValueConfigMap templateCharacteristicValueConfigMap in configuration.Configuration.TemplateCharacteristicValueConfigMaps)
		{
			Guid? mapTemplateGuid = templateCharacteristicValueConfigMap.TemplateGuid;
			if (mapTemplateGuid.GetValueOrDefault() == new Guid("96724211-DD85-4BFF-935C-ED8881CE011C") || mapTemplateGuid.GetValueOrDefault() == new Guid("96724211-DD85-4BFF-935C-ED8881CF0134"))
			{
				templateCharacteristicValueConfigMap.TemplateGuid = new Guid("96724211-DD85-4BFF-935C-ED8881CF0163");
			}
			mapTemplateGuid = templateCharacteristicValueConfigMap.TemplateGuid;
			if (mapTemplateGuid.GetValueOrDefault() == new Guid("96724211-dd85-4bff-935c-ed8881ce0033"))
			{
				templateCharacteristicValueConfigMap.TemplateGuid = new Guid("96724211-dd85-4bff-935c-ed8881cf0165");
			}
		}
		using List<NhJobConfig>.Enumerator jobConfigEnumerator = configuration.Configuration.JobConfigs.GetEnumerator();
		while (jobConfigEnumerator.MoveNext())
		{
			NhJobConfig jobConfig = jobConfigEnumerator.Current;
			// Writes each job's parent name and template to standard output before filtering.
			Console.WriteLine("Parent: " + jobConfig.ParentCharacteristicValue.Name + " template: " + jobConfig.ParentCharacteristicValue.TemplateGuid.GetValueOrDefault().ToString());
			Guid? parentTemplateGuid = jobConfig.ParentCharacteristicValue.TemplateGuid;
			Guid parentTemplateGuidValue = parentTemplateGuid.GetValueOrDefault();
			// Only jobs whose parent characteristic value now carries the first replacement
			// template are processed further.
			if (!parentTemplateGuid.HasValue || !(parentTemplateGuidValue == new Guid("96724211-DD85-4BFF-935C-ED8881CF0163")))
			{
				continue;
			}
			List<NhTemplateCharacteristicValueConfigMap> parentMaps = new List<NhTemplateCharacteristicValueConfigMap>();
			string pulleyDiameter = string.Empty;
			string sheaveDiameter = string.Empty;
			// Collects the parent's input maps and reads the two diameters. Contains is used, so
			// any input id holding the substring matches, and when several match, the last one
			// wins.
			foreach (NhTemplateCharacteristicValueConfigMap templateMap in configuration.Configuration.TemplateCharacteristicValueConfigMaps)
			{
				Guid? characteristicValueConfigGuid = templateMap.CharacteristicValueConfigGuid;
				Guid mapCharacteristicValueConfigGuid = characteristicValueConfigGuid.GetValueOrDefault();
				if (!characteristicValueConfigGuid.HasValue || !(mapCharacteristicValueConfigGuid == ((NhCurrentUuidEntity)jobConfig.ParentCharacteristicValue).CurrentUuid))
				{
					continue;
				}
				if (templateMap.TemplateInputId.Contains("pulley_diameter"))
				{
					pulleyDiameter = templateMap.Value;
				}
				if (templateMap.TemplateInputId.Contains("sheave_diameter"))
				{
					sheaveDiameter = templateMap.Value;
				}
				parentMaps.Add(templateMap);
			}
			// The ordinal string comparison also counts two missing diameters (both still empty)
			// as equal. For example, "120" and "120" go on to the removal, while "120" and "90"
			// skip this job.
			if (!(sheaveDiameter == pulleyDiameter))
			{
				continue;
			}
			// Drops the parent's sheave-related inputs. The match here uses
			// ParentCharacteristicValueGuid, while the collection loop above used the parent
			// object's CurrentUuid.
			configuration.Configuration.TemplateCharacteristicValueConfigMaps.RemoveAll((NhTemplateCharacteristicValueConfigMap x) => x.CharacteristicValueConfigGuid.GetValueOrDefault().Equals(jobConfig.ParentCharacteristicValueGuid.GetValueOrDefault()) && (x.TemplateInputId.Contains("belt_raw_sheave") || x.TemplateInputId.Contains("belt_demodulation_sheave") || x.TemplateInputId.Contains("imbalance_looseness_sheave")));
			// Only calculated characteristic values whose inner item is an alarm formula have
			// formulas to edit. Any other calculation type keeps its formulas unchanged.
			if (jobConfig.ParentCharacteristicValue.CharacteristicValueConfigDetailsObject.CalculationType.Item is NhCharacValueCalculationCalculatedCharacValue nhCharacValueCalculationCalculatedCharacValue)
			{
				if (nhCharacValueCalculationCalculatedCharacValue.Item is NhCharacValueCalculationAlarmFormula nhCharacValueCalculationAlarmFormula)
				{
					// Each term is removed only together with its trailing " | " separator. For
					// example, "$a_main | $belt_raw_sheave_main | $b_main" becomes "$a_main |
					// $b_main", but a term that ends the formula is left in place.
					nhCharacValueCalculationAlarmFormula.MainAlarmFormula = nhCharacValueCalculationAlarmFormula.MainAlarmFormula.Replace("$belt_raw_sheave_main | ", string.Empty);
					nhCharacValueCalculationAlarmFormula.MainAlarmFormula = nhCharacValueCalculationAlarmFormula.MainAlarmFormula.Replace("$belt_demodulation_sheave_main | ", string.Empty);
					nhCharacValueCalculationAlarmFormula.MainAlarmFormula = nhCharacValueCalculationAlarmFormula.MainAlarmFormula.Replace("$imbalance_looseness_sheave_main | ", string.Empty);
					nhCharacValueCalculationAlarmFormula.PreAlarmFormula = nhCharacValueCalculationAlarmFormula.PreAlarmFormula.Replace("$belt_raw_sheave_pre | ", string.Empty);
					nhCharacValueCalculationAlarmFormula.PreAlarmFormula = nhCharacValueCalculationAlarmFormula.PreAlarmFormula.Replace("$belt_demodulation_sheave_pre | ", string.Empty);
					nhCharacValueCalculationAlarmFormula.PreAlarmFormula = nhCharacValueCalculationAlarmFormula.PreAlarmFormula.Replace("$imbalance_looseness_sheave_pre | ", string.Empty);
				}
			}
		}
	}

	/// <summary>
	/// Removes the template with templateUuid along with its machines and its template links. A
	/// child template is deleted only when no other parent still refers to it.
	/// </summary>
	private void RemoveDiscontinuedTemplate(NhConfigurationSaveType configuration, Guid templateUuid)
	{
		List<Guid> elementsToDelete = new List<Guid>();
		configuration.MachineStructure.Machines.RemoveAll((NhMachine d) => templateUuid == d.TemplateGuid.GetValueOrDefault());
		foreach (NhTemplateTemplateMap template in configuration.Templates.TemplateTemplateMaps)
		{
			// The FindAll keeps shared children alive. If child C sits under templateUuid and
			// under another parent P, a link P→C exists, the count is 1, and C is kept.
			if (template.ParentTemplateGuid.GetValueOrDefault() == templateUuid && configuration.Templates.TemplateTemplateMaps.FindAll((NhTemplateTemplateMap d) => d.ChildTemplateGuid.GetValueOrDefault() == template.ChildTemplateGuid.GetValueOrDefault() && d.ParentTemplateGuid.GetValueOrDefault() != templateUuid).Count == 0)
			{
				elementsToDelete.Add(template.ChildTemplateGuid.GetValueOrDefault());
			}
		}
		// A link with a null child GUID would put Guid.Empty in the delete list. The method throws
		// here before anything else is removed, although machines were already removed above.
		if (elementsToDelete.Contains(Guid.Empty))
		{
			throw new NullReferenceException("All elements that are about to be deleted must have a CurrentUuid different from Guid.Empty()");
		}
		// Parent links are removed before child links and templates, but since each step filters
		// by GUID only, the order does not change the result.
		configuration.Templates.TemplateTemplateMaps.RemoveAll((NhTemplateTemplateMap d) => templateUuid == d.ParentTemplateGuid.GetValueOrDefault());
		configuration.Templates.TemplateTemplateMaps.RemoveAll((NhTemplateTemplateMap d) => elementsToDelete.Contains(d.ChildTemplateGuid.GetValueOrDefault()));
		configuration.Templates.Templates.RemoveAll((NhTemplate d) => templateUuid == ((NhCurrentUuidEntity)d).CurrentUuid);
		configuration.Templates.Templates.RemoveAll((NhTemplate d) => elementsToDelete.Contains(((NhCurrentUuidEntity)d).CurrentUuid));
	}

	/// <summary>
	/// Gives a name to every unnamed external source, then makes each "source_ext" name unique
	/// among the sources. Returns early when the list is null.
	/// </summary>
	private void FixEmptyExternalSourceName(NhConfigurationReadWriteType configuration)
	{
		if (configuration.ExternalSources == null)
		{
			return;
		}
		foreach (NhExternalSource externalSource in configuration.ExternalSources)
		{
			if (string.IsNullOrEmpty(externalSource.Name))
			{
				externalSource.Name = "source_ext";
			}
		}
		foreach (NhExternalSource externalSource2 in configuration.ExternalSources)
		{
			// The comparison ignores case, so "Source_Ext" is renamed too. With two unnamed
			// sources, the first becomes "source_ext1" because the second still clashes, and the
			// second then keeps "source_ext".
			if ("source_ext".Equals(externalSource2.Name, StringComparison.CurrentCultureIgnoreCase))
			{
				externalSource2.Name = CheckAndGetUniqueExternalSourceName(configuration.ExternalSources, "source_ext", ((NhCurrentUuidEntity)externalSource2).CurrentUuid, 0);
			}
		}
	}

	/// <summary>
	/// Linear search for the channel whose CurrentUuid equals the measurement config's
	/// LogicalInputChannelGuid. Returns null when either argument is null or nothing matches.
	/// </summary>
	private NhLogicalInputChannel GetLogicalInputChannelOfMeasurementConfig(List<NhLogicalInputChannel> logicalInputChannels, NhMeasurementConfig measConfig)
	{
		if (logicalInputChannels == null || measConfig == null)
		{
			return null;
		}
		foreach (NhLogicalInputChannel logicalInputChannel in logicalInputChannels)
		{
			if (((NhCurrentUuidEntity)logicalInputChannel).CurrentUuid.Equals(measConfig.LogicalInputChannelGuid))
			{
				return logicalInputChannel;
			}
		}
		return null;
	}

	/// <summary>
	/// Builds a variable name from the default GUID string form, for example
	/// "0f8fad5b-d9cb-469f-a165-70867728950e" becomes "$0f8fad5b_d9cb_469f_a165_70867728950e".
	/// </summary>
	private string GetTriggerValidatorVariableNameByGuid(Guid guid)
	{
		return "$" + guid.ToString().Replace("-", "_");
	}

	/// <summary>
	/// Returns a name that no other source (skipping the one with currentUuid) uses, ignoring case.
	/// Each clash appends the incremented index to the current name and re-checks the whole list
	/// through recursion.
	/// </summary>
	private string CheckAndGetUniqueExternalSourceName(IList<NhExternalSource> externalSources, string defaultExternalName, Guid currentUuid, int index)
	{
		string uniqueName = defaultExternalName;
		foreach (NhExternalSource externalSource in externalSources)
		{
			// A source with a null name does not hit continue, so it counts as a clash just like
			// an equal name does.
			if (((NhCurrentUuidEntity)externalSource).CurrentUuid.Equals(currentUuid) || (externalSource.Name != null && !externalSource.Name.Equals(uniqueName, StringComparison.CurrentCultureIgnoreCase)))
			{
				continue;
			}
			index++;
			// Suffixes accumulate rather than replace: "source_ext" clashes and becomes
			// "source_ext1", and if that also exists the recursive call yields "source_ext12".
			uniqueName = $"{uniqueName}{index}";
			uniqueName = CheckAndGetUniqueExternalSourceName(externalSources, uniqueName, currentUuid, index);
		}
		return uniqueName;
	}

	/// <summary>
	/// Turns learning mode off for every characteristic value whose calculation type is Dc. All
	/// other values keep their setting.
	/// </summary>
	private void CorrectLearningModeForDcCharacteristicValues(NhConfigurationReadWriteType configuration)
	{
		foreach (NhCharacteristicValueConfig characteristicValueConfig in configuration.CharacteristicValueConfigs)
		{
			if (characteristicValueConfig.CharacteristicValueConfigDetailsObject.CalculationType.ItemElementName == CharacteristicValueCalcChoice.Dc)
			{
				characteristicValueConfig.AlarmConfigDetailsObject.UseLearningMode = false;
			}
		}
	}

	/// <summary>
	/// Only active channels count for naming. Empty names on active channels become "_log", and
	/// then every channel, active or not, is renamed if needed so it does not clash with another
	/// active channel.
	/// </summary>
	private void MakeLogigalInputChannelNameUnique(NhConfigurationReadWriteType configuration)
	{
		if (configuration.LogicalInputChannels == null)
		{
			return;
		}
		List<NhLogicalInputChannel> activeChannels = new List<NhLogicalInputChannel>();
		foreach (NhLogicalInputChannel logicalInputChannel in configuration.LogicalInputChannels)
		{
			if (logicalInputChannel.Active)
			{
				activeChannels.Add(logicalInputChannel);
			}
		}
		// When no channel is active, names are left untouched, including inactive channels with
		// empty names.
		if (activeChannels.Count == 0)
		{
			return;
		}
		foreach (NhLogicalInputChannel activeChannel in activeChannels)
		{
			if (string.IsNullOrEmpty(activeChannel.Name))
			{
				activeChannel.Name = "_log";
			}
		}
		foreach (NhLogicalInputChannel logicalInputChannel2 in configuration.LogicalInputChannels)
		{
			logicalInputChannel2.Name = CheckAndGetUniqueLogicalInputChannelName(configuration.LogicalInputChannels, logicalInputChannel2.Name, ((NhCurrentUuidEntity)logicalInputChannel2).CurrentUuid, 0);
		}
	}

	/// <summary>
	/// Works like the external-source version, but only other active channels cause a clash, and a
	/// null name on one of them counts as a clash. For example, two active "_log" channels end up
	/// as "_log1" and "_log".
	/// </summary>
	private string CheckAndGetUniqueLogicalInputChannelName(IList<NhLogicalInputChannel> logicalInputChannels, string defaultName, Guid currentUuid, int index)
	{
		string uniqueName = defaultName;
		foreach (NhLogicalInputChannel logicalInputChannel in logicalInputChannels)
		{
			if (!((NhCurrentUuidEntity)logicalInputChannel).CurrentUuid.Equals(currentUuid) && logicalInputChannel.Active && (logicalInputChannel.Name == null || logicalInputChannel.Name.Equals(uniqueName, StringComparison.CurrentCultureIgnoreCase)))
			{
				index++;
				uniqueName = $"{uniqueName}{index}";
				uniqueName = CheckAndGetUniqueLogicalInputChannelName(logicalInputChannels, uniqueName, currentUuid, index);
			}
		}
		return uniqueName;
	}

	/// <summary>
	/// Clears PulsesPerRevolution on digital inputs that have a channel, a pulse count and the one
	/// unit GUID checked below. Non-digital inputs, and inputs without details, are skipped.
	/// </summary>
	private void SetPulsesPerRevolutionOfDigitalInputToNullIfUnknownUnit(NhConfigurationReadWriteType configuration)
	{
		foreach (NhInputConfig inputConfig in configuration.InputConfigs)
		{
			if (!(inputConfig.InputConfigDetailsObject?.Item is NhDigitalInputConfig nhDigitalInputConfig) || !inputConfig.ChannelGuid.HasValue || !nhDigitalInputConfig.PulsesPerRevolution.HasValue)
			{
				continue;
			}
			Guid? unitGuid = inputConfig.UnitGuid;
			Guid valueOrDefault = unitGuid.GetValueOrDefault();
			if (unitGuid.HasValue && valueOrDefault.Equals(new Guid("742F9811-3615-4A4C-B063-0AFCE9321106")))
			{
				nhDigitalInputConfig.PulsesPerRevolution = null;
			}
		}
	}

	/// <summary>
	/// Links the new characteristic value as a child of the job's characteristic value. The
	/// variable name is derived from the child's CurrentUuid and the link copies the child's Active
	/// flag.
	/// </summary>
	private NhCharacteristicValueConfigCharacteristicValueConfigMap GenerateCvCvMapping(NhCharacteristicValueConfig newCharacValue, NhCharacteristicValueConfig theCharacteristicValueOfTheReadOnlyJob)
	{
		return new NhCharacteristicValueConfigCharacteristicValueConfigMap
		{
			Active = newCharacValue.Active,
			ChildCharacteristicValueConfig = newCharacValue,
			ParentCharacteristicValueConfig = theCharacteristicValueOfTheReadOnlyJob,
			VariableName = GetTriggerValidatorVariableNameByGuid(((NhCurrentUuidEntity)newCharacValue).CurrentUuid)
		};
	}

	/// <summary>
	/// Links the new characteristic value to its measurement config and copies the value's Active
	/// flag.
	/// </summary>
	private NhCharacteristicValueConfigMeasurementConfigMap GenerateCvMeasMapping(NhCharacteristicValueConfig newCharacValue, NhMeasurementConfig measurementConfig)
	{
		return new NhCharacteristicValueConfigMeasurementConfigMap
		{
			Active = newCharacValue.Active,
			CharacteristicValueConfig = newCharacValue,
			MeasurementConfig = measurementConfig
		};
	}

	/// <summary>
	/// Starts from the generic characteristic value and overlays the trigger or validator fields;
	/// at most one overlay applies, by runtime type. Returns null when no name is set at the end,
	/// and callers then add nothing.
	/// </summary>
	private NhCharacteristicValueConfig GenerateCharacteristicValueForTriggerValidator(NhMeasurementConfig measurementConfig, IGeneratesNhMeasurement triggerOrValidator, Guid theDevice)
	{
		NhCharacteristicValueConfig nhCharacteristicValueConfig = GenerateGenericCharacteristicValue(measurementConfig, theDevice);
		ApplyTriggerSpecificValues(nhCharacteristicValueConfig, triggerOrValidator);
		ApplyValidatorSpecificValues(nhCharacteristicValueConfig, triggerOrValidator);
		if (nhCharacteristicValueConfig.Name == null)
		{
			return null;
		}
		return nhCharacteristicValueConfig;
	}

	private void ApplyValidatorSpecificValues(NhCharacteristicValueConfig newCharacValue, IGeneratesNhMeasurement triggerOrValidator)
	{
		if (!(triggerOrValidator is NhValidator nhValidator))
		{
			return;
		}
		newCharacValue.Name = nhValidator.Name;
		newCharacValue.CharacteristicValueConfigDetailsObject.CalculationType = new NhCharacValueCalculation
		{
			Item = true,
			ItemElementName = CharacteristicValueCalcChoice.Validator
		};
		// Uses only the first validator range and throws if it is empty. Its lower threshold
		// becomes the lower pre-alarm, and its upper threshold becomes both standard pre-alarm and
		// main alarm.
		newCharacValue.AlarmConfigDetailsObject.LowerPreAlarm = nhValidator.ValidatorDetailsObject.ValidatorRange[0].LowerThreshold;
		newCharacValue.AlarmConfigDetailsObject.StandardPreAlarm = nhValidator.ValidatorDetailsObject.ValidatorRange[0].UpperThreshold;
		newCharacValue.AlarmConfigDetailsObject.StandardMainAlarm = nhValidator.ValidatorDetailsObject.ValidatorRange[0].UpperThreshold;
	}

	private void ApplyTriggerSpecificValues(NhCharacteristicValueConfig newCharacValue, IGeneratesNhMeasurement triggerOrValidator)
	{
		if (!(triggerOrValidator is NhTrigger nhTrigger))
		{
			return;
		}
		newCharacValue.Name = nhTrigger.Name;
		newCharacValue.CharacteristicValueConfigDetailsObject.CalculationType = new NhCharacValueCalculation
		{
			Item = true,
			ItemElementName = CharacteristicValueCalcChoice.Trigger
		};
		// A trigger has a single threshold, which goes into all three alarm limits.
		newCharacValue.AlarmConfigDetailsObject.LowerPreAlarm = nhTrigger.TriggerDetailsObject.Threshold;
		newCharacValue.AlarmConfigDetailsObject.StandardPreAlarm = nhTrigger.TriggerDetailsObject.Threshold;
		newCharacValue.AlarmConfigDetailsObject.StandardMainAlarm = nhTrigger.TriggerDetailsObject.Threshold;
	}

	/// <summary>
	/// Attaches every measurement config that has a trigger or validator to the trigger/validator
	/// job, creates a characteristic value for it, and adds the links to the measurement and to the
	/// job's characteristic value.
	/// </summary>
	private void Handle14Config(NhConfigurationReadWriteType configuration, Guid triggerValidatorJobCurrentGuid, Guid theDevice, NhCharacteristicValueConfig theCharacteristicValueOfTheTriggerValidatorJob)
	{
		List<Tuple<NhMeasurementConfig, IGeneratesNhMeasurement>> measurementConfigsWithGenerator = new List<Tuple<NhMeasurementConfig, IGeneratesNhMeasurement>>();
		Dictionary<Guid, IGeneratesNhMeasurement> generatorsByMeasurementConfig = new Dictionary<Guid, IGeneratesNhMeasurement>();
		if (configuration.Triggers != null)
		{
			foreach (NhTrigger trigger in configuration.Triggers)
			{
				// Keyed by the measurement config GUID, with a missing one read as Guid.Empty.
				// Dictionary.Add throws when two triggers, two validators, or a trigger and a
				// validator share a key.
				generatorsByMeasurementConfig.Add(trigger.MeasurementConfigGuid.GetValueOrDefault(), trigger);
			}
		}
		if (configuration.Validators != null)
		{
			foreach (NhValidator validator in configuration.Validators)
			{
				generatorsByMeasurementConfig.Add(validator.MeasurementConfigGuid.GetValueOrDefault(), validator);
			}
		}
		if (configuration.MeasurementConfigs != null)
		{
			foreach (NhMeasurementConfig measurementConfig in configuration.MeasurementConfigs)
			{
				if (generatorsByMeasurementConfig.TryGetValue(((NhCurrentUuidEntity)measurementConfig).CurrentUuid, out var value))
				{
					measurementConfigsWithGenerator.Add(new Tuple<NhMeasurementConfig, IGeneratesNhMeasurement>(measurementConfig, value));
				}
			}
		}
		// This check comes after pairing. When any target collection is null, nothing is assigned
		// or added.
		if (configuration.CharacteristicValueConfigs == null || configuration.CharacteristicValueConfigCharacteristicValueConfigMaps == null || configuration.CharacteristicValueConfigMeasurementConfigMaps == null)
		{
			return;
		}
		foreach (Tuple<NhMeasurementConfig, IGeneratesNhMeasurement> item in measurementConfigsWithGenerator)
		{
			// The job GUID is set before generation, so the measurement config is moved to the job
			// even when no characteristic value is produced for it.
			item.Item1.JobConfigGuid = triggerValidatorJobCurrentGuid;
			NhCharacteristicValueConfig nhCharacteristicValueConfig = GenerateCharacteristicValueForTriggerValidator(item.Item1, item.Item2, theDevice);
			if (nhCharacteristicValueConfig != null)
			{
				// The characteristic value is added together with both of its mapping rows, so
				// each new value has exactly one measurement link and one parent link.
				configuration.CharacteristicValueConfigs.Add(nhCharacteristicValueConfig);
				NhCharacteristicValueConfigMeasurementConfigMap measurementMap = GenerateCvMeasMapping(nhCharacteristicValueConfig, item.Item1);
				configuration.CharacteristicValueConfigMeasurementConfigMaps.Add(measurementMap);
				NhCharacteristicValueConfigCharacteristicValueConfigMap parentMap = GenerateCvCvMapping(nhCharacteristicValueConfig, theCharacteristicValueOfTheTriggerValidatorJob);
				configuration.CharacteristicValueConfigCharacteristicValueConfigMaps.Add(parentMap);
			}
		}
	}
}
