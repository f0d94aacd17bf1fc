using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Helper;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.UnitConverter;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    ///     The patch read write types.
    /// </summary>
    public partial class PatchReadWriteTypes
    {
        /// <summary>
        /// The template value patcher.
        /// </summary>
        private readonly TemplateValuePatcher templateValuePatcher;

        /// <summary>
        ///     The message logger.
        /// </summary>
        private IMessageLogger messageLogger;

        /// <summary>
        /// The creates a 1 to 1 replacement list for feature guid and database guid to prevent multiple access to the database
        /// </summary>
        Dictionary<Guid, Guid> guidGuidReplacementMap;

        /// <summary>
        ///     Initializes a new instance of the <see cref="PatchReadWriteTypes" /> class.
        /// </summary>
        public PatchReadWriteTypes()
        {
            // One patcher is kept per instance, so every patch step run through this object uses
            // the same template value patcher.
            templateValuePatcher = new TemplateValuePatcher();
            guidGuidReplacementMap = new Dictionary<Guid, Guid>();

            // The logger is optional. If no IMessageLogger is registered, messageLogger stays null
            // and the logging calls below are skipped through the null-conditional.
            if (ServiceAggregator.Contains<IMessageLogger>())
            {
                messageLogger = ServiceAggregator.Get<IMessageLogger>();
            }
        }

        /// <summary>
        /// Assigns a new guid for each entity in the list and generates a replacement list of the original guids
        /// </summary>
        /// <param name="entities">
        /// The entities.
        /// </param>
        /// <returns>
        /// The <see cref="Dictionary"/>.
        /// </returns>
        public Dictionary<Guid, Guid> AssignNewGuids<T>(IEnumerable<T> entities) where T : NhBaseUuidEntity
        {
            // This local shadows the field of the same name. The map built here is returned to the
            // caller and is only stored in the field when the caller assigns it there.
            var guidGuidReplacementMap = new Dictionary<Guid, Guid>();
            if (entities != null)
            {
                foreach (var entity in entities)
                {
                    var newGuid = Guid.NewGuid();
                    // Dictionary.Add throws ArgumentException when two entities share the same
                    // CurrentUuid. That happens before the second entity is changed, but the
                    // entities already handled keep their new guids.
                    guidGuidReplacementMap.Add(entity.CurrentUuid, newGuid);
                    // The entity is changed in place. From here on, lookups must use the old guid
                    // through the returned map, because the entity no longer carries it.
                    entity.CurrentUuid = newGuid;
                    // BaseUuid also gets a fresh value, but that old value is not recorded. Only
                    // CurrentUuid references can be rewired through the map.
                    entity.BaseUuid = Guid.NewGuid();
                }
            }

            // A null input gives an empty map, so callers can still run TryGetValue on it. Every
            // lookup then misses, and no reference is changed.
            return guidGuidReplacementMap;
        }

        /// <summary>
        /// Tests if configuration can be patched.
        /// </summary>
        /// <param name="frt">
        /// The frt.
        /// </param>
        /// <param name="configurationSaveType">
        /// The configuration save type.
        /// </param>
        /// <exception cref="BaseEntityException">
        /// Configuration not valid
        /// or
        /// Features not valid
        /// or
        /// Configuration must be from one device only
        /// </exception>
        public void TestIfConfigurationCanBePatched(NhFeaturesReadWriteType frt, NhConfigurationSaveType configurationSaveType)
        {
            // A configuration without any job config is rejected. Later steps read JobConfigs[0]
            // and need at least one job.
            if (configurationSaveType?.Configuration?.JobConfigs == null || configurationSaveType.Configuration.JobConfigs.Count == 0)
            {
                throw new BaseEntityException("Configuration not valid");
            }
            
            // At least one device is required. The feature patch methods take Devices[0] without
            // checking again.
            if (frt?.Devices == null || frt.Devices.Count == 0)    
            {
                throw new BaseEntityException("Features not valid");
            }

            foreach (var jobs in configurationSaveType.Configuration.JobConfigs)
            {
                // GetValueOrDefault maps a null DeviceGuid to Guid.Empty. Jobs with a null device
                // therefore count as the same device as each other and as jobs with an empty guid.
                // Comparing the first job with itself always passes.
                if (!jobs.DeviceGuid.GetValueOrDefault().Equals(configurationSaveType.Configuration.JobConfigs[0].DeviceGuid.GetValueOrDefault()))
                {
                    throw new BaseEntityException("Configuration must be from one device only");
                }
            }
        }

        /// <summary>
        /// Patches the saved config with features and the device templates
        /// </summary>
        /// <param name="templatesFromDevice">The templates from device.</param>
        /// <param name="configToPatch">
        /// The configuration save type.
        /// </param>
        public void PatchConfigurationTemplates(NhTemplatesReadWriteType templatesFromDevice, NhConfigurationSaveType configToPatch)
        {            
            // The key is the saved template's CurrentUuid. The value is the device template with
            // the same BaseUuid, so references to the saved template can be pointed at the device
            // one.
            var replaceTemplates = new Dictionary<Guid, NhTemplate>();            
            foreach (var templateFromDevice in templatesFromDevice.Templates)
            {
                foreach (var templateFromSavedConfig in configToPatch.Templates.Templates)
                {
                    // Both collections are compared pairwise. The cost is device templates times
                    // saved templates.
                    if (templateFromDevice.BaseUuid.Equals(templateFromSavedConfig.BaseUuid))
                    {
                        // A template whose CurrentUuid already matches the device needs no
                        // replacement and is left out of the map.
                        if (!templateFromDevice.CurrentUuid.Equals(templateFromSavedConfig.CurrentUuid))
                        {
                            // Add throws if two device templates share a BaseUuid that matches the
                            // same saved template, because the key would be repeated.
                            replaceTemplates.Add(templateFromSavedConfig.CurrentUuid, templateFromDevice);
                        }
                    }
                }                
            }

            foreach (var config in configToPatch.Configuration.CharacteristicValueConfigs)
            {
                NhTemplate replacementTemplate;
                // A null TemplateGuid looks up Guid.Empty, which misses unless a saved template
                // has an empty CurrentUuid.
                if (replaceTemplates.TryGetValue(config.TemplateGuid.GetValueOrDefault(), out replacementTemplate))
                {
                    config.Template = replacementTemplate;
                }
            }

            foreach (var templateConfigMap in configToPatch.Configuration.TemplateCharacteristicValueConfigMaps)
            {
                NhTemplate replacementTemplate;
                if (replaceTemplates.TryGetValue(templateConfigMap.TemplateGuid.GetValueOrDefault(), out replacementTemplate))
                {
                     templateConfigMap.Template = replacementTemplate;
                }
            }

            foreach (var machine in configToPatch.MachineStructure.Machines)
            {
                NhTemplate replacementTemplate;
                if (replaceTemplates.TryGetValue(machine.TemplateGuid.GetValueOrDefault(), out replacementTemplate))
                {
                    machine.Template = replacementTemplate;
                }
            }

            // These run after the template objects are swapped, so they work on the templates from
            // the device.
            templateValuePatcher.PatchSpeedChannelWidget(configToPatch.Configuration);
            templateValuePatcher.PatchCharacValueConfigDetailsOfTemplateUserDefinedFrequencies(configToPatch.Configuration);
        }

        /// <summary>
        /// Patches the configuration with bearings.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <param name="savedConfiguration">The saved configuration.</param>
        /// <param name="bct">The bearings.</param>
        public void PatchConfigurationWithBearings(
            NhConfigurationReadWriteType configuration,
            NhConfigurationSaveType savedConfiguration,
            NhBearingReadWriteType bct)
        {
            // With no bearings, nothing is changed, including configuration.Bearings.
            if (bct.Bearings != null)
            {                
                // ReSharper disable PossibleInvalidOperationException -> is there could be no null
             
                // setting the bearingGuidtranslations and the values
                var guidGuidReplacementMap = this.AssignNewGuids(bct.Bearings);
                if (configuration.CharacteristicValueConfigs != null)
                {
                    foreach (var charValueConfig in configuration.CharacteristicValueConfigs)
                    {
                        // Lookups use the old bearing guids. The map is built from them just
                        // above, before any reference is rewritten. A null bearing reference looks
                        // up Guid.Empty and stays null.
                        if (guidGuidReplacementMap.TryGetValue(charValueConfig.BearingGuid.GetValueOrDefault(Guid.Empty), out var replacement))
                        {
                            charValueConfig.BearingGuid = replacement;
                        }
                    }
                }

                // template value
                templateValuePatcher.PatchTemplateValues(configuration, guidGuidReplacementMap);

                // patching machine bearing maps
                if (savedConfiguration.MachineStructure?.MachineBearingMaps != null)
                {
                    // Machine bearing maps belong to the saved configuration's machine structure,
                    // not to the configuration passed in. Both must use the same new guids, so one
                    // map serves both.
                    foreach (var machineBearingMap in savedConfiguration.MachineStructure.MachineBearingMaps)
                    {
                        if (guidGuidReplacementMap.TryGetValue(machineBearingMap.BearingGuid.GetValueOrDefault(), out var replacement))
                        {
                            machineBearingMap.BearingGuid = replacement;
                        }
                    }
                }

                // override bearing from sensor
                configuration.Bearings = bct.Bearings.ToList();
                // ReSharper restore PossibleInvalidOperationException
            }
        }

        /// <summary>
        /// will patch the configuration with the characteristic values, it changes the guids of the characteristic values and of all references to them. This includes:
        /// CharacteristicValueConfigs,
        /// OutputConfigs,
        /// CharacteristicValueConfigCharacteristicValueConfigMaps,
        /// CharacteristicValueConfigMeasurementConfigMaps,
        /// TemplateCharacteristicValueConfigMaps,
        /// JobConfigs
        /// </summary>
        /// <param name="configuration">
        /// The configuration to patch.
        /// </param>
        public void PatchConfigurationWithCharacteristicValues(NhConfigurationReadWriteType configuration)
        {            
            // The map is stored in the field, not in a local, so later members of this instance
            // can read the last characteristic value translation.
            guidGuidReplacementMap = this.AssignNewGuids(configuration.CharacteristicValueConfigs);
            
            // ReSharper disable PossibleInvalidOperationException -> setting the CharacteristicValueConfigs to null causes errors with the spectral config saving
            // patching the charactersitc values            
            templateValuePatcher.PatchTemplateValues(configuration, guidGuidReplacementMap);
            // Default frequencies are patched after the template values have been rewired to the
            // new guids.
            templateValuePatcher.PatchDefaultFrequency(configuration);          

            // patching CharacteristicValueConfigs
            if (configuration.CharacteristicValueConfigs != null)
            {
                foreach (var charValueConfig in configuration.CharacteristicValueConfigs)
                {
                    // Alarm map dimensions and speed sources point at other characteristic values.
                    // They are translated only when the target is among the configs just renamed.
                    // Others keep their guid.
                    if (guidGuidReplacementMap.TryGetValue(charValueConfig.AlarmMapFirstDimensionGuid.GetValueOrDefault(Guid.Empty), out var replacement))
                    {
                        charValueConfig.AlarmMapFirstDimensionGuid = replacement;
                    }

                    if (guidGuidReplacementMap.TryGetValue(charValueConfig.AlarmMapSecondDimensionGuid.GetValueOrDefault(Guid.Empty), out replacement))
                    {
                        charValueConfig.AlarmMapSecondDimensionGuid = replacement;
                    }

                    if (guidGuidReplacementMap.TryGetValue(charValueConfig.SpeedSourceGuid.GetValueOrDefault(Guid.Empty), out replacement))
                    {
                        charValueConfig.SpeedSourceGuid = replacement;
                    }
                }
            }

            // The unique name fix runs after the guid rewiring of the characteristic value
            // configs.
            this.FixCharConfigUniqueName(configuration);

            // patching OutputConfigs
            if (configuration.OutputConfigs != null)
            {
                foreach (var outputConfig in configuration.OutputConfigs)
                {
                    if (guidGuidReplacementMap.TryGetValue(outputConfig.CharacteristicValueConfigGuid.GetValueOrDefault(Guid.Empty), out var replacement))
                    {
                        outputConfig.CharacteristicValueConfigGuid = replacement;
                    }
                }
            }

            // patching CharacteristicValueConfigCharacteristicValueConfigMaps
            if (configuration.CharacteristicValueConfigCharacteristicValueConfigMaps != null)
            {
                foreach (var charValueConfigCharValueConfigMap in configuration.CharacteristicValueConfigCharacteristicValueConfigMaps)
                {
                    // Child and parent are translated separately. A map whose one side points
                    // outside this configuration keeps that side unchanged.
                    if (guidGuidReplacementMap.TryGetValue(charValueConfigCharValueConfigMap.ChildCharacteristicValueConfigGuid.GetValueOrDefault(), out var replacement))
                    {
                        charValueConfigCharValueConfigMap.ChildCharacteristicValueConfigGuid = replacement;
                    }
                    if (guidGuidReplacementMap.TryGetValue(charValueConfigCharValueConfigMap.ParentCharacteristicValueConfigGuid.GetValueOrDefault(), out replacement))
                    {
                        charValueConfigCharValueConfigMap.ParentCharacteristicValueConfigGuid = replacement;
                    }
                }
            }

            // patching CharacteristicValueConfigMeasurementConfigMaps
            if (configuration.CharacteristicValueConfigMeasurementConfigMaps != null)
            {
                foreach (var charValueConfigMeasurementConfigMap in configuration.CharacteristicValueConfigMeasurementConfigMaps)
                {
                    if (guidGuidReplacementMap.TryGetValue(charValueConfigMeasurementConfigMap.CharacteristicValueConfigGuid.GetValueOrDefault(), out var replacement))
                    {
                        charValueConfigMeasurementConfigMap.CharacteristicValueConfigGuid = replacement;
                    }
                }
            }

            // patching TemplateCharacteristicValueConfigMaps
            if (configuration.TemplateCharacteristicValueConfigMaps != null)
            {
                foreach (var templateCharValueConfigMap in configuration.TemplateCharacteristicValueConfigMaps)
                {
                    if (guidGuidReplacementMap.TryGetValue(templateCharValueConfigMap.CharacteristicValueConfigGuid.GetValueOrDefault(), out var replacement))
                    {
                        templateCharValueConfigMap.CharacteristicValueConfigGuid = replacement;
                    }
                }
            }

            // patching JobConfigs
            if (configuration.JobConfigs != null)
            {
                // Only the parent characteristic value guid of a job is rewired. The job's own
                // guid is left as it is.
                foreach (var jobConfig in configuration.JobConfigs)
                {
                    if (guidGuidReplacementMap.TryGetValue(jobConfig.ParentCharacteristicValueGuid.GetValueOrDefault(Guid.Empty), out var replacement))
                    {
                        jobConfig.ParentCharacteristicValueGuid = replacement;
                    }
                }
            }
            // ReSharper restore PossibleInvalidOperationException

            // check if some jobconfigs with OilLifeTime and find a corresponding template 
            CheckOilLifeTimeEstimationPatch(configuration);       
            // Oil lifetime handling and learning mode correction run last, so they see the fully
            // rewired guids.
            this.CorrectLearningModeForDcCharacteristicValues(configuration);
        }

        /// <summary>
        /// Removes all external information from configuration.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <returns>True when les there is no external information for this configuration.</returns>
        public bool PatchConfigurationWithExternalInformationRemoved(NhConfigurationReadWriteType configuration)
        {
            // removing all external informations
            configuration.ExternalOutput = null;
            // The external output, devices and sources are cleared before the channels are
            // checked. Only the per-channel ExternalSource links are read below, and they are not
            // cleared.
            configuration.ExternalDevices = null;
            configuration.ExternalSources = null;
            var allLogicalChannelsHaveNoExternalSources = false;
            if (configuration.LogicalInputChannels != null)
            {
                foreach (var logicalConfiguration in configuration.LogicalInputChannels)
                {
                    // The flag is overwritten on each channel, and the loop stops at the first
                    // channel with an external source. So the method returns false exactly when at
                    // least one logical input channel has an ExternalSource. Null or empty channel
                    // lists return true.
                    allLogicalChannelsHaveNoExternalSources = logicalConfiguration.ExternalSource != null;
                    if (allLogicalChannelsHaveNoExternalSources)
                    {
                        break;
                    }
                }
            }

            return !allLogicalChannelsHaveNoExternalSources;
        }

        /// <summary>
        /// Patches the with features including channels.
        /// </summary>
        /// <param name="downloadedFeatures">The downloaded features.</param>
        /// <param name="savedConfigToSend">The saved configuration.</param>
        /// <returns>returns the patched configuration</returns>
        /// <exception cref="CommunicationException">Thrown when channels can't be patched.</exception>
        public NhConfigurationReadWriteType PatchConfigurationWithFeaturesIncludingChannels(NhFeaturesReadWriteType downloadedFeatures, NhConfigurationSaveType savedConfigToSend)
        {
            // Only the first downloaded device is used. TestIfConfigurationCanBePatched ensures
            // there is at least one.
            var downloadedDevice = downloadedFeatures.Devices[0];

            // patching JobConfigs
            if (savedConfigToSend.Configuration.JobConfigs != null)
            {
                foreach (var jobConfig in savedConfigToSend.Configuration.JobConfigs)
                {
                    jobConfig.Device = downloadedDevice;
                }
            }

            // patching CharacteristicValueConfigs
            if (savedConfigToSend.Configuration.CharacteristicValueConfigs != null)
            {
                foreach (var charValueConfig in savedConfigToSend.Configuration.CharacteristicValueConfigs)
                {
                    charValueConfig.Device = downloadedDevice;
                }
            }

            // ReSharper disable once UseObjectOrCollectionInitializer
            // ReSharper disable PossibleInvalidOperationException -> setting the CharacteristicValueConfigs to null causes errors with the spectral config saving
            var channelGuidTranslation = this.GuidReplacementsForFeatures(savedConfigToSend.Features, downloadedFeatures);

            // patching IOConfigs
            if (savedConfigToSend.Configuration.InputConfigs != null)
            {
                var unBoundableInputChannels = new List<NhInputConfig>();
                // If no channel translation exists, input configs are left unbound and no error is
                // raised.
                if (channelGuidTranslation.Count > 0)
                {
                    foreach (var inputConfig in savedConfigToSend.Configuration.InputConfigs)
                    {
                        // A null ChannelGuid looks up Guid.Empty.
                        if (channelGuidTranslation.TryGetValue(inputConfig.ChannelGuid.GetValueOrDefault(), out var replacement))
                        {
                            inputConfig.Channel = replacement;
                        }
                        else if (inputConfig.Channel != null)
                        {
                            // Only input configs that had a channel but found no translation are
                            // counted. Input configs without a channel are allowed to stay
                            // unbound.
                            unBoundableInputChannels.Add(inputConfig);
                            this.messageLogger?.Log(LoggerLevels.Error, $"Channel {inputConfig.ChannelGuid} can't be patched");
                        }                        
                    }

                    if (unBoundableInputChannels.Count > 0)
                    {
                        // All failures are logged first and then reported together as one count,
                        // for example "3" when three input configs cannot be bound.
                        throw new CommunicationException(string.Format(Strings.CantPatchChannel, unBoundableInputChannels.Count));
                    }
                }
            }

            if (savedConfigToSend.Configuration.OutputConfigs != null)
            {
                foreach (var outputConfig in savedConfigToSend.Configuration.OutputConfigs)
                {
                    // Output configs without a translation keep their channel silently. Unlike
                    // inputs, they raise no error.
                    if (channelGuidTranslation.TryGetValue(outputConfig.ChannelGuid.GetValueOrDefault(), out var replacement))
                    {
                        outputConfig.Channel = replacement;
                    }
                }
            }

            // Prüfen ob wir einen Tempsensor haben wenn ja dann einmal prüfen ob wir auch einen Outputfilter haben
            // Wenn nicht dann setzen wir einen outputfilter mit wert 0
            if (savedConfigToSend.Configuration.MeasurementConfigs != null)
            {
                // Only measurements whose unit is a temperature get the output filter patch.
                var unitConverter = UnitConverter.Instance;
                foreach (var measurementConfig in savedConfigToSend.Configuration.MeasurementConfigs)
                {
                    if (unitConverter.GetUnitByGuid(measurementConfig.Unit).IsTemperature())
                    {
                        PatchOutputFilter(savedConfigToSend, measurementConfig, downloadedFeatures);
                    }
                }
            }

            // ReSharper restore PossibleInvalidOperationException
            return savedConfigToSend.Configuration;
        }

        /// <summary>
        /// patch the configurationSaveType with the features read from the device.
        /// </summary>
        /// <param name="frt">The feature config which was read from the device.</param>
        /// <param name="configurationSaveType">The configuration save type.</param>
        /// <returns>Returns the same configuration as input which is file based.</returns>
        public NhConfigurationReadWriteType PatchConfigurationWithFeaturesWithoutChannels(NhFeaturesReadWriteType frt, NhConfigurationSaveType configurationSaveType)
        {
            // The first device is used here too. Channels are not rebound in this variant.
            var device = frt.Devices[0];

            // patching JobConfigs            
            if (configurationSaveType.Configuration.JobConfigs != null)
            {
                foreach (var jobConfig in configurationSaveType.Configuration.JobConfigs)
                {
                    jobConfig.Device = device;
                }
            }

            // patching CharacteristicValueConfigs
            if (configurationSaveType.Configuration.CharacteristicValueConfigs != null)
            {
                foreach (var charValueConfig in configurationSaveType.Configuration.CharacteristicValueConfigs)
                {
                    charValueConfig.Device = device;
                }
            }

            // Prüfen ob wir einen Tempsensor haben wenn ja dann einmal prüfen ob wir auch einen Outputfilter haben
            // Wenn nicht dann setzen wir einen outputfilter mit wert 0
            if (configurationSaveType.Configuration.MeasurementConfigs != null)
            {
                var unitConverter = UnitConverter.Instance;
                foreach (var measurementConfig in configurationSaveType.Configuration.MeasurementConfigs)
                {
                    if (unitConverter.GetUnitByGuid(measurementConfig.Unit).IsTemperature())
                    {
                        PatchOutputFilter(configurationSaveType, measurementConfig, frt);
                    }
                }
            }

            return configurationSaveType.Configuration;
        }

        /// <summary>
        /// Patches the configuration set fit measurement time.
        /// </summary>
        /// <param name="frt">The FRT.</param>
        /// <param name="configurationSaveType">Type of the configuration save.</param>
        /// <returns>
        /// True if measurement time is corrected
        /// </returns>
        public bool PatchConfigurationSetFitMeasurementTime(NhFeaturesReadWriteType frt, NhConfigurationReadWriteType configurationSaveType)
        {
            // All four lists must be present. Otherwise the fit flag is not computed, but the
            // spectral clean-up below still runs.
            if (configurationSaveType.MeasurementConfigs != null && configurationSaveType.LogicalInputChannels != null && configurationSaveType.InputConfigs != null && frt.Channels!= null)
            {
                foreach (var measurementConfig in configurationSaveType.MeasurementConfigs)
                {
                    var logicalInputChannel = this.GetLogicalInputChannelOfMeasurementConfig(configurationSaveType.LogicalInputChannels, measurementConfig);
                    var inputConfig = this.GetInputConfigByLogicalInputChannel(configurationSaveType.InputConfigs, logicalInputChannel);

                    if (inputConfig != null)
                    {
                        var channel = this.GetChannelByInputConfig(frt.Channels, inputConfig);

                        if (channel != null)
                        {
                            // FitMeasurementTime is false only for the two channel types named by
                            // these fixed guids, and true for every other physical channel.
                            measurementConfig.MeasurementConfigDetailsObject.FitMeasurementTime = !channel.ChannelTypeGuid.Equals(new Guid("A04A8246-34BA-424C-807B-2B61DE8497E1")) && !channel.ChannelTypeGuid.Equals(new Guid("A04A8246-34BA-424C-807B-2B61DE8498E0"));
                        }
                    }

                    // override if external source
                    var externalSource = this.GetExteralSourceByLogicalChannel(configurationSaveType.ExternalSources, logicalInputChannel);
                    if (externalSource != null)
                    {
                        // An external source sets true, whatever the channel type gave above.
                        measurementConfig.MeasurementConfigDetailsObject.FitMeasurementTime = true;
                    }

                    // override if calculated
                    if (externalSource == null && inputConfig == null)
                    {
                        // A measurement with neither an input config nor an external source also
                        // gets true.
                        measurementConfig.MeasurementConfigDetailsObject.FitMeasurementTime = true;
                    }
                }
            }

            // fix for not spectral lines to not contain FitMeasurmentTime property
            if (configurationSaveType.MeasurementConfigs != null)
            {
                foreach (var measurementConfig in configurationSaveType.MeasurementConfigs)
                {
                    // This runs after the loop above. Every detail whose Item is not
                    // NoSpectralLines ends with FitMeasurementTime null, whatever value was set
                    // before.
                    if (!(measurementConfig.MeasurementConfigDetailsObject.Item is NoSpectralLines))
                    {
                        measurementConfig.MeasurementConfigDetailsObject.FitMeasurementTime = null;
                    }
                }
            }

            // The result is always true, whether or not anything was changed.
            return true;
        }
    }
}
