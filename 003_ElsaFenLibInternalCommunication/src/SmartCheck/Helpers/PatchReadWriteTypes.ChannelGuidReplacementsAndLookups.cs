/*
 * Part of PatchReadWriteTypes that moves GUID references from one recipe configuration onto
 * another. GuidReplacementsForFeatures pairs each source channel with an equal target channel,
 * compared through a wrapper built from the channel and the sorted module names of its recipe
 * type. It also rewrites the channel type of the target channels as it goes.
 * PatchLogicalInputChannelsWithLogicalInputChannelTypes builds an old-to-new map of logical input
 * channel type UUIDs and hands it to templateValuePatcher. It then applies the same map to the
 * logical input channels. The remaining methods are linear lookups that follow a nullable GUID
 * reference to the object it names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.Comparer;
using ElsaFen.LibInternal.NhBusinessEntities.Helper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Basics.Enumerations;

// ReSharper disable PossibleNullReferenceException
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers {
    public partial class PatchReadWriteTypes {

        #region Guid replacenments for devices

        /// <summary>
        /// Zu einem Channel mit dem Namen Channel wird im Quellrezepttyp ein passender Channel im Zielrezepttyp gesucht und eine entsprechende Ersetzung computiert
        /// </summary>
        /// <param name="frtSource">Quellrezepttyp</param>
        /// <param name="frtTarget">Zielrezepttyp mit Zuordnung zu passenden Geräten</param>
        private Dictionary<Guid, NhChannel> GuidReplacementsForFeatures(NhFeaturesReadWriteType frtSource, NhFeaturesReadWriteType frtTarget) {

            // For each ModuleType, these hold the names of the modules of that type in the source
            // and target recipe types; they are passed to GetWrappedChannel with each channel.
            var srcModuleType = new Dictionary<ModuleType, List<string>>();
            var tgtModuleType = new Dictionary<ModuleType, List<string>>();

            //Gibt es passende Module im Zielrezepttyp?
            var result = new Dictionary<Guid, NhChannel>();

            // Every ModuleType value gets an entry in both dictionaries, even an empty list, and
            // modules without ModuleDetailsObject are skipped.
            foreach (ModuleType t in Enum.GetValues(typeof(ModuleType))) {
                var l = new List<string>();
                var ls = new List<string>();
                foreach (var m in frtTarget.Modules) {
                    if (m.ModuleDetailsObject != null && m.ModuleDetailsObject.ModuleType == t) {
                        ls.Add(m.Name);
                    }
                }
                foreach (var m in frtSource.Modules) {
                    if (m.ModuleDetailsObject != null && m.ModuleDetailsObject.ModuleType == t) {
                        l.Add(m.Name);
                    }
                }
                // Sorting makes the name lists independent of the order in which modules appear in
                // the recipe.
                l.Sort();
                ls.Sort();
                srcModuleType.Add(t, l);
                tgtModuleType.Add(t, ls);
            }

            //Gibt es passende einen Channel im Zielrezepttyp?
            var channelTypeList = new Dictionary<ChannelWrapperIntern, Guid>(new ChannelWrapperInternEqualityComparer());

            // Keys use ChannelWrapperInternEqualityComparer, so two source channels whose wrappers
            // compare equal make Add throw.
            foreach (var c in frtSource.Channels) {
                var cw = GetWrappedChannel(frtSource, c, srcModuleType);
                channelTypeList.Add(cw, cw.CurrentUuid);
            }


            foreach (var c in frtTarget.Channels) {
                //Wandle Target ursprüngliches in eine UUID um.
                var cw = GetWrappedChannel(frtTarget, c, tgtModuleType);
                // Side effect: each target channel's ChannelType and ChannelTypeGuid are
                // overwritten from its wrapper, whether or not it matches a source channel.
                c.ChannelType = cw.ChannelType;
                c.ChannelTypeGuid = cw.ChannelType.CurrentUuid;

                Guid channelTypeGuid;
                // A match counts only if the stored source UUID is not Guid.Empty; for a given
                // source UUID the first matching target channel wins, e.g. source uuid X equal to
                // targets B then C gives {X: B}.
                if (channelTypeList.TryGetValue(cw, out channelTypeGuid) && !channelTypeGuid.Equals(Guid.Empty)) {
                    if (!result.ContainsKey(channelTypeGuid)) {
                        result.Add(channelTypeGuid, c);
                    }
                }

            }
            // Keys are source channel UUIDs and values the target channels; unmatched source
            // channels have no entry.
            return result;


        }

        #endregion

        #region Patch logicalInputChannelTypes
        /// <summary>
        /// LokalerInputKanalTyp welche bereits in der Rezeptdatei existieren dürfen keine
        /// neuen UUID (alte Rezepte besitzen nicht die vorgeschriebenen)
        /// </summary>
        /// <param name="configuration">Ausgangsrezept (enthält zwingend ReferenzChannelTyp)</param>
        /// <param name="deviceConfiguration">Zielrezept (enthält zwingend RezeptTypFlexKanalTyp)</param>
        private void PatchLogicalInputChannelsWithLogicalInputChannelTypes(NhConfigurationReadWriteType configuration,
            NhConfigurationReadWriteType deviceConfiguration) {
            // Collects UUID replacements: keys are UUIDs as currently referenced, values the UUIDs
            // to use instead.
            var channelTypeMap = new Dictionary<Guid, Guid>();

            //Namen LokalerInputKanalTyp zu Uuid aus Zielrezept
            var logicalInputChannelTypesTargetMap = new Dictionary<NhLogicalInputChannelType, Guid>(new LogicalInputChannelTypeEqualityComparer());
            {
                // Two target types that compare equal under
                // LogicalInputChannelTypeEqualityComparer make Add throw.
                foreach (var logicalInputChannelType in deviceConfiguration.LogicalInputChannelTypes) {
                    logicalInputChannelTypesTargetMap.Add(logicalInputChannelType, logicalInputChannelType.CurrentUuid);
                }
            }

            //Vordefinierte LokalerInputKanalTyp aus Quellrezept, übertrage UUID des Zielrezepts
            var readOnlyChannelTypes = configuration.LogicalInputChannelTypes.Where(entry => entry.ReadOnly);
            // Removal happens on this copy because readOnlyChannelTypes lazily enumerates the
            // original list, which must not change during the loop.
            var logicalInputChannelTypes = new List<NhLogicalInputChannelType>(configuration.LogicalInputChannelTypes);
            foreach (var logicalInputChannelType in readOnlyChannelTypes) {
                Guid targetUuid;
                if (logicalInputChannelTypesTargetMap.TryGetValue(logicalInputChannelType, out targetUuid)) {
                    // A matched read-only type maps the target's UUID to the source type's UUID
                    // and is dropped from the configuration; unmatched read-only types stay.
                    channelTypeMap.Add(targetUuid, logicalInputChannelType.CurrentUuid);
                    logicalInputChannelTypes.Remove(logicalInputChannelType);
                }
            }

            configuration.LogicalInputChannelTypes = logicalInputChannelTypes;

            //Dynamische LokalerInputKanalTyp (neue, unbekannte Kanäle), übertrage UUID und aktuallisiere GUID in Rezept
            foreach (var logicalInputChannelType in configuration.LogicalInputChannelTypes.Where(entry => !entry.ReadOnly)) {
                var uuid = Guid.NewGuid();
                channelTypeMap.Add(logicalInputChannelType.CurrentUuid, uuid);
                logicalInputChannelType.CurrentUuid = uuid;
                logicalInputChannelType.BaseUuid = Guid.NewGuid();
            }

            // Runs only after both loops, so the template values see the complete map.
            templateValuePatcher.PatchTemplateValues(configuration, channelTypeMap);

            if (configuration.LogicalInputChannels != null) {
                foreach (var logicalInputChannel in configuration.LogicalInputChannels) {
                    Guid targetUuid;
                    // A missing type GUID is looked up as Guid.Empty; channels whose type GUID is
                    // not a key keep their value.
                    if (channelTypeMap.TryGetValue(logicalInputChannel.LogicalInputChannelTypeGuid.GetValueOrDefault(), out targetUuid)) {
                        logicalInputChannel.LogicalInputChannelTypeGuid = targetUuid;
                    }
                }
            }
        }
        #endregion

        #region Information item referenz

        /// <summary>
        /// Returns the first channel whose CurrentUuid equals inputConfig.ChannelGuid, or null when
        /// either argument is null, ChannelGuid has no value, or nothing matches.
        /// </summary>
        private NhChannel GetChannelByInputConfig(List<NhChannel> channels, NhInputConfig inputConfig) {
            if (channels == null || inputConfig == null) {
                return null;
            }

            foreach (var channel in channels) {
                if (inputConfig.ChannelGuid.HasValue) {
                    if (channel.CurrentUuid.Equals(inputConfig.ChannelGuid)) {
                        return channel;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Same first-match search, comparing each external source's CurrentUuid with the channel's
        /// ExternalSourceGuid; null when either argument is null or nothing matches.
        /// </summary>
        private NhExternalSource GetExteralSourceByLogicalChannel(List<NhExternalSource> externalSources, NhLogicalInputChannel logicalInputChannel) {
            if (externalSources == null || logicalInputChannel == null) {
                return null;
            }

            foreach (var externalSource in externalSources) {
                if (logicalInputChannel.ExternalSourceGuid.HasValue) {
                    if (externalSource.CurrentUuid.Equals(logicalInputChannel.ExternalSourceGuid)) {
                        return externalSource;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// First input config whose CurrentUuid equals the channel's InputConfigGuid; null when
        /// either argument is null, the GUID has no value, or nothing matches.
        /// </summary>
        private NhInputConfig GetInputConfigByLogicalInputChannel(List<NhInputConfig> inputConfigs, NhLogicalInputChannel logicalInputChannel) {
            if (inputConfigs == null || logicalInputChannel == null) {
                return null;
            }

            foreach (var inputConfig in inputConfigs) {
                if (logicalInputChannel.InputConfigGuid.HasValue) {
                    if (inputConfig.CurrentUuid.Equals(logicalInputChannel.InputConfigGuid)) {
                        return inputConfig;
                    }
                }
            }

            return null;
        }
        #endregion
    }
}
