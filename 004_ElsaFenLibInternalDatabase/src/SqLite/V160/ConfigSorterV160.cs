/*
 * Builds a new ConfigContainer that holds a closed subset of a source container. The subset starts
 * from the characteristic value configs and measurement configs that are active or chosen by id,
 * and adds every entity they reference, transitively. SelectConfiguration stores its inputs in
 * fields, then runs fixed passes: seed selection, link-table (map) copying, the remaining entity
 * kinds, version rows and active bearing manufacturers. Each Add* helper reads an entity from the
 * source, adds it to the new container under the id that guidId gives for its Guid, and recurses
 * into its references only when Add returns true. Many passes filter on what newContainer already
 * holds, so the order of passes decides what ends up in the result.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Database.SqLite.Container;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.Database.SqLite.V160
{
    /// <summary>
    /// Keeps per-call state in fields that SelectConfiguration overwrites on each call; Select
    /// builds a fresh instance, so nothing carries over from an earlier selection.
    /// </summary>
    public class ConfigSorterV160
    {
        /// <summary>
        /// Source container; entities are only read from it, through Get and GetList, and never
        /// added to it here.
        /// </summary>
        private ConfigContainer container;
        /// <summary>
        /// Result container. Every Add* helper adds into it, and the Contains checks made against
        /// it decide which link rows and dependent rows are kept later.
        /// </summary>
        private ConfigContainer newContainer;
        /// <summary>
        /// Maps each entity Guid to the id it is stored under. The dictionary indexer throws
        /// KeyNotFoundException for any copied entity whose Guid is missing. Link rows and version
        /// rows are added with -1 instead and need no entry.
        /// </summary>
        private Dictionary<Guid, long> guidIdList;
        /// <summary>
        /// Ids of measurement configs to keep even when inactive; each candidate is checked with
        /// List.Contains, a linear scan.
        /// </summary>
        private List<long> measurementConfIdList;
        /// <summary>
        /// Ids of characteristic value configs to keep even when inactive; checked the same way as
        /// the measurement config ids.
        /// </summary>
        private List<long> characValueConfIdList; 

        /// <summary>
        /// Entry point that makes a new sorter for each call and returns the container it builds.
        /// </summary>
        public static ConfigContainer Select(ConfigContainer con, Dictionary<Guid, long> guidIds, Dictionary<long, Guid> idGuids, List<long> characteristicValueConfigIds, List<long> measurementConfigIds)
        {
            var c = new ConfigSorterV160();
            return c.SelectConfiguration(con, guidIds, idGuids, characteristicValueConfigIds, measurementConfigIds);
        }

        /// <summary>
        /// guidId, idGuid, con and both id lists must be non-null, or ArgumentNullException is
        /// thrown before any pass runs. The returned container is the one created here, filled by
        /// the passes below.
        /// </summary>
        public ConfigContainer SelectConfiguration(ConfigContainer con, Dictionary<Guid, long> guidId, Dictionary<long, Guid> idGuid, List<long> characValueConfIds, List<long> measurementConfIds)
        {
            if (guidId == null)
                throw new ArgumentNullException("guidId");
            if (idGuid == null)
                throw new ArgumentNullException("idGuid");

            // The result container is built from the same Guid-to-id map that the Add* helpers use
            // for their lookups.
            this.newContainer = new ConfigContainer(guidId);
            this.container = con ?? throw new ArgumentNullException("con");
            this.guidIdList = guidId;
            this.measurementConfIdList = measurementConfIds ?? throw new ArgumentNullException("measurementConfIds");
            this.characValueConfIdList = characValueConfIds ?? throw new ArgumentNullException("characValueConfIds");

            // Characteristic value configs go first. The alarm-map filter inside this pass and
            // every later Contains<NhCharacteristicValueConfig> check read what this step has put
            // into newContainer.
            this.SelectCharacValueConfigs();
            // Measurement configs chosen here do not depend on the characteristic value selection;
            // more can still arrive through maps, triggers and validators.
            this.SelectMeasurementConfigs();
  
            // Link tables are copied only when their endpoints are already selected, so this pass
            // must follow the seed passes. It also runs before GetRest, so job validator and
            // trigger maps see only the job configs added so far, not the ones GetRest copies
            // later.
            this.GetMappings();

            // Relies on the selected characteristic value configs to filter output configs,
            // external outputs and alarm data.
            this.GetRest();
            this.CopyVersion();
            // Runs last; any inactive manufacturer that a copied bearing references is already in
            // the result through AddBearing.
            this.SelectBearingManufacturers();

            return this.newContainer;
        }

        /// <summary>
        /// Copies the entity kinds the seed selection does not reach. All input configs, users and
        /// job configs are copied unconditionally. Output configs, external outputs and alarm data
        /// are copied only when they point at a selected characteristic value config.
        /// </summary>
        private void GetRest()
        {
            this.AddInputConfigs();


            var outputConfigs = this.container.GetList<NhOutputConfig>();

            foreach (var output in outputConfigs)
            {
                // The filter reads the stored Guid, not the navigation property, so a row with no
                // Guid is skipped even if AddOutputConfig would have followed its references.
                if (!output.CharacteristicValueConfigGuid.HasValue)
                    continue;
                // Example: an output config whose CharacteristicValueConfigGuid names a config
                // kept by the seed pass is copied together with its channel, device and additional
                // info.
                if (this.newContainer.Contains<NhCharacteristicValueConfig>(output.CharacteristicValueConfigGuid.Value))
                    this.AddOutputConfig(output);
            }

            var externalOutputs = this.container.GetList<NhExternalOutput>();
            foreach (var externalOutput in externalOutputs)
            {
                if (!externalOutput.CharacteristicValueConfigGuid.HasValue)
                    continue;

                if (this.newContainer.Contains<NhCharacteristicValueConfig>(externalOutput.CharacteristicValueConfigGuid.Value))
                {
                    this.AddExternalOutput(externalOutput);
                }
            }

            var alarmDatas = this.container.GetList<NhAlarmData>();
            foreach (var alarmData in alarmDatas)
            {
                if (!alarmData.CharacteristicValueConfigGuid.HasValue)
                    continue;
                if (this.newContainer.Contains<NhCharacteristicValueConfig>(alarmData.CharacteristicValueConfigGuid.Value))
                    this.AddAlarmData(alarmData);
            }

            // Every user is copied, and AddUser follows each user's device with all of that
            // device's references.
            var users = this.container.GetList<NhUser>();
            foreach (var user in users)
            {
                this.AddUser(user);
            }

            // Each job config is re-read from the source by Guid inside AddJobConfig, which then
            // adds its device and additional info.
            var jobConfigs = this.container.GetList<NhJobConfig>();

            foreach (var job in jobConfigs)
            {
                this.AddJobConfig(job.CurrentUuid);
            }
        }

        /// <summary>
        /// Version rows are copied as they are, with id -1, and no references are followed.
        /// </summary>
        private void CopyVersion()
        {
            List<NhVersionInfo> vdatas = this.container.GetList<NhVersionInfo>();
            if (vdatas != null)
            {
                foreach (var vdata in vdatas)
                {
                    this.AddVersionInfo(vdata);
                }
            }
        }


        /// <summary>
        /// Walks each link table of the source once, in a fixed order. Each Add*Map helper judges a
        /// row by what newContainer holds at that moment. The characteristic value config maps run
        /// first and can add configs and measurement configs, whose job configs then qualify for
        /// the validator and trigger maps further down.
        /// </summary>
        private void GetMappings()
        {
            List<NhCharacteristicValueConfigCharacteristicValueConfigMap> charVcharVmaps = this.container.GetList<NhCharacteristicValueConfigCharacteristicValueConfigMap>();
            List<NhCharacteristicValueConfigMeasurementConfigMap> charVmeasmaps;
            List<NhJobConfigValidatorMap> validatormaps;
            List<NhCharacteristicValueDataMeasurementDataMap> charVdimap;
            if (charVcharVmaps != null)
            {
                foreach (var charcharmap in charVcharVmaps)
                {
                    // Example: with parent P selected and child C not selected, the P–C row is
                    // kept and C is then added with full parent and child expansion.
                    this.AddCharacteristicValueConfigCharacteristicValueConfigMap(charcharmap);
                }
            }

            charVmeasmaps = this.container.GetList<NhCharacteristicValueConfigMeasurementConfigMap>();
            if (charVmeasmaps != null)
            {
                foreach (var charmeasmap in charVmeasmaps)
                {
                    // Each measurement config linked to a selected characteristic value config is
                    // pulled in here, even when it is inactive and not among the listed ids.
                    this.AddCharacteristicValueConfigMeasurementConfigMap(charmeasmap);
                }
            }


            validatormaps = this.container.GetList<NhJobConfigValidatorMap>();
            if (validatormaps != null)
            {
                foreach (var validatormap in validatormaps)
                {
                    // Only job configs already in the result keep their validator rows; each such
                    // validator brings its device, additional info and measurement config.
                    this.AddJobConfigValidatorMap(validatormap);
                }
            }

            var triggermap = this.container.GetList<NhJobConfigTriggerMap>();
            if (triggermap != null)
                foreach (var item in this.container.GetList<NhJobConfigTriggerMap>())
                {
                    this.AddJobConfigTriggerMap(item);
                }


            charVdimap = this.container.GetList<NhCharacteristicValueDataMeasurementDataMap>();
            if (charVdimap != null)
            {
                foreach (var charVdatmap in charVdimap)
                {
                    // Both ends must already be in the result for the row to be copied; these rows
                    // pull in nothing themselves.
                    this.AddCharacteristicValueDataMeasurementDataMap(charVdatmap);
                }
            }



            var tempcharmap = this.container.GetList<NhTemplateCharacteristicValueConfigMap>();
            if (tempcharmap == null)
                return;

            foreach (var tempmap in this.container.GetList<NhTemplateCharacteristicValueConfigMap>())
            {
                // Each template linked to a selected characteristic value config is added here,
                // with its template hierarchy.
                this.AddTemplateCharacteristicValueConfigMap(tempmap);
            }

        }

        /// <summary>
        /// Only active manufacturers are copied in this pass; inactive ones arrive only through a
        /// copied bearing's BearingManufacturer.
        /// </summary>
        private void SelectBearingManufacturers()
        {
            var bearingManufacturerList = this.container.GetList<NhBearingManufacturer>();

            foreach (var bearingManufacturer in bearingManufacturerList)
            {
                if (bearingManufacturer.Active)
                    this.AddBearingManufacturer(bearingManufacturer);

            }
        }

        /// <summary>
        /// Seeds measurement configs by the same rule as characteristic value configs, using the
        /// measurement id list.
        /// </summary>
        private void SelectMeasurementConfigs()
        {
            var measList = this.container.GetList<NhMeasurementConfig>();
            
            foreach (var item in measList)
            {
                // Example: an inactive config whose Guid maps to id 42 is kept when
                // measurementConfIds contains 42. The ContainsKey test means an inactive config
                // with no guidId entry is skipped here instead of throwing.
                if (item.Active || ( this.guidIdList.ContainsKey(item.CurrentUuid) &&
                    this.measurementConfIdList.Contains(this.guidIdList[item.CurrentUuid])))                
                    this.AddMeasurementConfig(item);
            }
        }

        /// <summary>
        /// Seeds characteristic value configs by the rule Active or listed, then keeps the alarm
        /// maps that touch any selected config.
        /// </summary>
        private void SelectCharacValueConfigs()
        {
            var contList = this.container.GetList<NhCharacteristicValueConfig>();

            foreach (var item in contList)
            {
                // Example: an inactive config whose Guid maps to 7 is kept when characValueConfIds
                // contains 7. Seeds are added with parents on and children off, so each seed pulls
                // in its direct parent but not its own children.
                if (item.Active || ( this.guidIdList.ContainsKey(item.CurrentUuid) &&
                    this.characValueConfIdList.Contains(this.guidIdList[item.CurrentUuid] )))
                    this.AddCharacteristicValueConfig(item, true, false);
            }


            // Must come after the seed loop above, since the filter below reads newContainer.
            var alarmmaplist = this.container.GetList<NhAlarmMap>();

            foreach (var map in alarmmaplist)
            {
                // An alarm map qualifies if any one of its three referenced configs is selected.
                // AddAlarmMap then adds the other two as well, each with full parent and child
                // expansion.
                if ((map.AlarmMap != null && this.newContainer.Contains<NhCharacteristicValueConfig>(map.AlarmMap.CurrentUuid)) ||
                    (map.AlarmMapDim1 != null && this.newContainer.Contains<NhCharacteristicValueConfig>(map.AlarmMapDim1.CurrentUuid)) ||
                    (map.AlarmMapDim2 != null && this.newContainer.Contains<NhCharacteristicValueConfig>(map.AlarmMapDim2.CurrentUuid)))
                    this.AddAlarmMap(map);
            }


        }

        #region copy instance


        /// <summary>
        /// Copies additional info together with its comment and picture, which are leaf entities.
        /// </summary>
        private void AddAdditionalInfo(Guid currentUuid)
        {
            NhAdditionalInfo antiquate = this.container.Get<NhAdditionalInfo>(currentUuid);

            // The comment and picture are followed only when this info was newly added. Every Add*
            // helper uses this same guard on Add's result, which is what keeps shared references
            // from being expanded twice.
            if (this.newContainer.Add(this.guidIdList[currentUuid], antiquate))
            {
                if (antiquate.Comment != null)
                    this.AddComment(antiquate.Comment.CurrentUuid);
                if (antiquate.Picture != null)
                    this.AddPicture(antiquate.Picture.CurrentUuid);
            }
        }

        private void AddAlarmData(NhAlarmData data)
        {
            // The alarm data's config is usually already selected, because GetRest filters on it;
            // it is passed in again with both directions on.
            if (this.newContainer.Add(this.guidIdList[data.CurrentUuid], data))
            {
                if (data.CharacteristicValueConfig != null)
                    this.AddCharacteristicValueConfig(data.CharacteristicValueConfig, true, true);

            }
        }

        /// <summary>
        /// Copies an alarm map and all three configs it references, each with full hierarchy
        /// expansion.
        /// </summary>
        private void AddAlarmMap(NhAlarmMap data)
        {
            if (this.newContainer.Add(this.guidIdList[data.CurrentUuid], data))
            {
                if (data.AlarmMap != null)
                    this.AddCharacteristicValueConfig(data.AlarmMap, true, true);

                if (data.AlarmMapDim1 != null)
                    this.AddCharacteristicValueConfig(data.AlarmMapDim1, true, true);

                if (data.AlarmMapDim2 != null)
                    this.AddCharacteristicValueConfig(data.AlarmMapDim2, true, true);
            }
        }

        /// <summary>
        /// Copies a bearing and, by Guid, the manufacturer it references, whatever the
        /// manufacturer's Active flag.
        /// </summary>
        private void AddBearing(Guid currentUuid)
        {
            NhBearing bear = this.container.Get<NhBearing>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], bear))
            {
                if (bear.BearingManufacturer != null)
                    this.AddBearingManufacturer(bear.BearingManufacturer.CurrentUuid);
            }

        }

        /// <summary>
        /// Overload that looks the manufacturer up in the source by Guid; used for bearing
        /// references.
        /// </summary>
        private void AddBearingManufacturer(Guid currentUuid)
        {
            NhBearingManufacturer manufacturer = this.container.Get<NhBearingManufacturer>(currentUuid);

            this.newContainer.Add(this.guidIdList[currentUuid], manufacturer);

        }

        /// <summary>
        /// Overload that adds an instance the caller already holds; used by
        /// SelectBearingManufacturers.
        /// </summary>
        private void AddBearingManufacturer(NhBearingManufacturer data)
        {

            this.newContainer.Add(this.guidIdList[data.CurrentUuid], data);
        }

        /// <summary>
        /// Copies a channel with its additional info, its channel type (and through it a filter
        /// config) and its module (and through it a device).
        /// </summary>
        private void AddChannel(Guid currentUuid)
        {
            NhChannel channel = this.container.Get<NhChannel>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], channel))
            {
                if (channel.AdditionalInfo != null)
                    this.AddAdditionalInfo(channel.AdditionalInfo.CurrentUuid);

                if (channel.ChannelType != null)
                    this.AddChannelType(channel.ChannelType.CurrentUuid);
                if (channel.Module != null)
                    this.AddModule(channel.Module.CurrentUuid);

            }
        }

        private void AddChannelType(Guid currentUuid)
        {
            NhChannelType type = this.container.Get<NhChannelType>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], type))
            {
                if (type.FilterConfig != null)
                {
                    this.AddFilterConfig(type.FilterConfig.CurrentUuid);
                }
            }
        }

        /// <summary>
        /// Copies a characteristic value config and, on first add, every entity it references.
        /// parents and children choose whether the config hierarchy is walked upward, downward, or
        /// both. The alarm map dimensions and the speed source are configs too, and are added with
        /// both directions on.
        /// </summary>
        private void AddCharacteristicValueConfig(NhCharacteristicValueConfig data, bool parents = true, bool children = true)
        {
            if (this.newContainer.Add(this.guidIdList[data.CurrentUuid], data))
            {

                if (data.AdditionalInfo != null)
                    this.AddAdditionalInfo(data.AdditionalInfo.CurrentUuid);

                if (data.AlarmMapFirstDimension != null)
                    this.AddCharacteristicValueConfig(data.AlarmMapFirstDimension, true, true);

                if (data.AlarmMapSecondDimension != null)
                    this.AddCharacteristicValueConfig(data.AlarmMapSecondDimension, true, true);

                if (data.Bearing != null)
                    this.AddBearing(data.Bearing.CurrentUuid);

                if (data.Device != null)
                    this.AddDevice(data.Device.CurrentUuid);
               
                if (data.Machine != null)
                    this.AddMachine(data.Machine.CurrentUuid);
                if (data.SpeedSource != null)
                    this.AddCharacteristicValueConfig(data.SpeedSource, true, true);

                if (data.Template != null)
                    this.AddTemplate(data.Template.CurrentUuid, true, true);

                // Reaches only the direct parent: AddCharacteristicValueConfigParent adds each
                // parent with parents off, so grandparents are not reached from this call.
                if (parents)
                    this.AddCharacteristicValueConfigParent(data.CurrentUuid);

                // Walks down through every descendant in the hierarchy map.
                if (children)
                    this.AddCharacteristicValueConfigChildren(data.CurrentUuid);

            }
        }
        /// <summary>
        /// For each hierarchy row whose parent is this config, adds the row, then the child with
        /// parents off and children on. The walk therefore continues through grandchildren but
        /// never turns back up.
        /// </summary>
        private void AddCharacteristicValueConfigChildren(Guid currentUuid)
        {
            var charContList = this.container.GetList<NhCharacteristicValueConfigCharacteristicValueConfigMap>();
            foreach (var contHierarchy in charContList)
            {
                if (contHierarchy.ParentCharacteristicValueConfig.CurrentUuid != currentUuid)
                    continue;

                // The link row is added with id -1 before the child, whether or not the child is
                // already present.
                this.newContainer.Add(-1, contHierarchy);
                this.AddCharacteristicValueConfig(contHierarchy.ChildCharacteristicValueConfig, false);
            }
        }
        /// <summary>
        /// For each row that names this config as child, adds the parent unless it is already
        /// selected. The parent is added with parents off and children on. Example: config C under
        /// parent P with sibling S; adding C adds P, and P's child walk then adds S.
        /// </summary>
        private void AddCharacteristicValueConfigParent(Guid currentUuid)
        {
            var charContList = this.container.GetList<NhCharacteristicValueConfigCharacteristicValueConfigMap>();
            foreach (var contHierarchy in charContList)
            {
                if (contHierarchy.ChildCharacteristicValueConfig.CurrentUuid != currentUuid)
                    continue;

                // A parent that is already selected is skipped, so its children are not expanded a
                // second time from here.
                if (this.newContainer.Contains<NhCharacteristicValueConfig>(contHierarchy.ParentCharacteristicValueConfig.CurrentUuid))
                    continue;

                this.AddCharacteristicValueConfig(contHierarchy.ParentCharacteristicValueConfig, false);

                var templeates = this.container.GetList<NhTemplateCharacteristicValueConfigMap>();
                foreach (var map in templeates)
                {
                    if (map.CharacteristicValueConfig.CurrentUuid != currentUuid)
                        continue;

                    this.newContainer.Contains<NhTemplate>(map.Template.CurrentUuid);
                }

            }
        }

        /// <summary>
        /// Keeps a hierarchy row when either end is selected; both ends are then added with full
        /// expansion, which can bring in an unselected side.
        /// </summary>
        private void AddCharacteristicValueConfigCharacteristicValueConfigMap(NhCharacteristicValueConfigCharacteristicValueConfigMap data)
        {
            if (this.newContainer.Contains<NhCharacteristicValueConfig>(data.ChildCharacteristicValueConfig.CurrentUuid) || this.newContainer.Contains<NhCharacteristicValueConfig>(data.ParentCharacteristicValueConfig.CurrentUuid))
            {
                this.newContainer.Add(-1, data);

                this.AddCharacteristicValueConfig(data.ChildCharacteristicValueConfig, true, true);
                this.AddCharacteristicValueConfig(data.ParentCharacteristicValueConfig, true, true);
            }
        }


        /// <summary>
        /// A selected characteristic value config brings in each linked measurement config and that
        /// config's job, filters, channel and measuring point.
        /// </summary>
        private void AddCharacteristicValueConfigMeasurementConfigMap(NhCharacteristicValueConfigMeasurementConfigMap data)
        {
            if (this.newContainer.Contains<NhCharacteristicValueConfig>(data.CharacteristicValueConfig.CurrentUuid))
            {
                this.newContainer.Add(-1, data);
                this.AddMeasurementConfig(data.MeasurementConfig);
            }
        }

        /// <summary>
        /// Requires both the characteristic value data and the measurement data to be in the
        /// result; no Add* helper in this class adds either of those types.
        /// </summary>
        private void AddCharacteristicValueDataMeasurementDataMap(NhCharacteristicValueDataMeasurementDataMap data)
        {
            if (this.newContainer.Contains<NhCharacteristicValueData>(data.CharacteristicValueData.CurrentUuid) && this.newContainer.Contains<NhMeasurementData>(data.MeasurementData.CurrentUuid))
            {
                this.newContainer.Add(-1, data);
            }
        }



        /// <summary>
        /// Leaf copy: a comment has no references that are followed.
        /// </summary>
        private void AddComment(Guid currentUuid)
        {
            NhComment comment = this.container.Get<NhComment>(currentUuid);

            this.newContainer.Add(this.guidIdList[currentUuid], comment);

        }

        /// <summary>
        /// Version rows need no guidId entry, because they are stored with id -1.
        /// </summary>
        private void AddVersionInfo(NhVersionInfo data)
        {
            this.newContainer.Add(-1, data);
        }

        /// <summary>
        /// Copies a device with its additional info, admin user, device type, parent, remote
        /// setting and structure.
        /// </summary>
        private void AddDevice(Guid currentUuid)
        {
            NhDevice dev = this.container.Get<NhDevice>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], dev))
            {
                if (dev.AdditionalInfo != null)
                    this.AddAdditionalInfo(dev.AdditionalInfo.CurrentUuid);

                if (dev.AdminUser != null)
                    this.AddUser(dev.AdminUser);

                if (dev.DeviceType != null)
                    this.AddDeviceType(dev.DeviceType.CurrentUuid);

                // Walks up the Parent chain one device per call and stops at a device with no
                // Parent, or when Add returns false.
                if (dev.Parent != null)
                    this.AddDevice(dev.Parent.CurrentUuid);

                if (dev.RemoteSetting != null)
                    this.AddRemoteSetting(dev.RemoteSetting.CurrentUuid);

                if (dev.Structure != null)
                    this.AddStructure(dev.Structure.CurrentUuid);
            }
        }

        /// <summary>
        /// Copies a device type and its additional info; reached from devices and from filter
        /// configs.
        /// </summary>
        private void AddDeviceType(Guid currentUuid)
        {
            NhDeviceType dt = this.container.Get<NhDeviceType>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], dt))
            {
                if (dt.AdditionalInfo != null)
                    this.AddAdditionalInfo(dt.AdditionalInfo.CurrentUuid);
            }
        }

        /// <summary>
        /// Copies an external device and the device it belongs to.
        /// </summary>
        private void AddExternalDevice(Guid currentUuid)
        {
            NhExternalDevice extDev = this.container.Get<NhExternalDevice>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], extDev))
            {
                if (extDev.Device != null)
                    this.AddDevice(extDev.Device.CurrentUuid);
            }
        }

        /// <summary>
        /// Copies an external output with its characteristic value config, expanded both ways, and
        /// its external device.
        /// </summary>
        private void AddExternalOutput(NhExternalOutput data)
        {
            if (this.newContainer.Add(this.guidIdList[data.CurrentUuid], data))
            {
                if (data.CharacteristicValueConfig != null)
                    this.AddCharacteristicValueConfig(data.CharacteristicValueConfig, true, true);

                if (data.ExternalDevice != null)
                    this.AddExternalDevice(data.ExternalDevice.CurrentUuid);
            }
        }

        /// <summary>
        /// Copies an external source with its additional info and its external device.
        /// </summary>
        private void AddExternalSource(Guid currentUuid)
        {
            NhExternalSource extSource = this.container.Get<NhExternalSource>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], extSource))
            {
                if (extSource.AdditionalInfo != null)
                    this.AddAdditionalInfo(extSource.AdditionalInfo.CurrentUuid);

                if (extSource.ExternalDevice != null)
                    this.AddExternalDevice(extSource.ExternalDevice.CurrentUuid);
            }
        }


        /// <summary>
        /// Copies a filter config with its additional info and device type; measurement configs
        /// reach it for both input and output filters.
        /// </summary>
        private void AddFilterConfig(Guid currentUuid)
        {
            NhFilterConfig fltConf = this.container.Get<NhFilterConfig>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], fltConf))
            {
                if (fltConf.AdditionalInfo != null)
                    this.AddAdditionalInfo(fltConf.AdditionalInfo.CurrentUuid);
                if (fltConf.DeviceType != null)
                    this.AddDeviceType(fltConf.DeviceType.CurrentUuid);
            }
        }

        /// <summary>
        /// Copies an input config with its additional info, channel and sensor; GetRest calls it
        /// for every input config in the source.
        /// </summary>
        private void AddInputConfig(Guid currentUuid)
        {
            NhInputConfig inputConf = this.container.Get<NhInputConfig>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], inputConf))
            {
                if (inputConf.AdditionalInfo != null)
                    this.AddAdditionalInfo(inputConf.AdditionalInfo.CurrentUuid);

                if (inputConf.Channel != null)
                    this.AddChannel(inputConf.Channel.CurrentUuid);

                if (inputConf.Sensor != null)
                    this.AddSensor(inputConf.Sensor.CurrentUuid);
            }
        }

        /// <summary>
        /// Copies a job config with its additional info and device. Its validator and trigger rows
        /// are handled only in GetMappings.
        /// </summary>
        private void AddJobConfig(Guid currentUuid)
        {
            NhJobConfig job = this.container.Get<NhJobConfig>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], job))
            {
                if (job.AdditionalInfo != null)
                    this.AddAdditionalInfo(job.AdditionalInfo.CurrentUuid);
                if (job.Device != null)
                    this.AddDevice(job.Device.CurrentUuid);
            }
        }

        /// <summary>
        /// Only for job configs already in the result; the trigger then brings in its measurement
        /// config and so possibly further job configs.
        /// </summary>
        private void AddJobConfigTriggerMap(NhJobConfigTriggerMap data)
        {
            if (this.newContainer.Contains<NhJobConfig>(data.JobConfig.CurrentUuid))
            {
                this.newContainer.Add(-1, data);
                this.AddTrigger(data.Trigger.CurrentUuid);
            }
        }


        /// <summary>
        /// Only for job configs already in the result; the row is added before the validator and
        /// its references.
        /// </summary>
        private void AddJobConfigValidatorMap(NhJobConfigValidatorMap data)
        {
            if (this.newContainer.Contains<NhJobConfig>(data.JobConfig.CurrentUuid))
            {
                this.newContainer.Add(-1, data);
                this.AddValidator(data.Validator.CurrentUuid);
            }
        }

        /// <summary>
        /// Copies a logical input channel with its additional info, device, external source and
        /// channel type.
        /// </summary>
        private void AddLogicalInputChannel(Guid currentUuid)
        {
            NhLogicalInputChannel logChann = this.container.Get<NhLogicalInputChannel>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], logChann))
            {
                if (logChann.AdditionalInfo != null)
                    this.AddAdditionalInfo(logChann.AdditionalInfo.CurrentUuid);

                if (logChann.Device != null)
                    this.AddDevice(logChann.Device.CurrentUuid);

                if (logChann.ExternalSource != null)
                    this.AddExternalSource(logChann.ExternalSource.CurrentUuid);

                if (logChann.LogicalInputChannelType != null)
                    this.AddLogicalInputChannelType(logChann.LogicalInputChannelType.CurrentUuid);

            }
        }

        /// <summary>
        /// Reads every input config from the source and copies each by Guid, with no selection
        /// filter.
        /// </summary>
        private void AddInputConfigs()
        {
            var inputConfigs = this.container.GetList<NhInputConfig>();

            foreach (var input in inputConfigs)
            {
                this.AddInputConfig(input.CurrentUuid);
            }
        }


        /// <summary>
        /// Copies a logical input channel type and its additional info.
        /// </summary>
        private void AddLogicalInputChannelType(Guid currentUuid)
        {
            NhLogicalInputChannelType logChannType = this.container.Get<NhLogicalInputChannelType>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], logChannType))
            {
                if (logChannType.AdditionalInfo != null)
                    this.AddAdditionalInfo(logChannType.AdditionalInfo.CurrentUuid);
            }
        }

        /// <summary>
        /// Copies a machine with its additional info, parent machine chain, structure and template,
        /// the template expanded both ways.
        /// </summary>
        private void AddMachine(Guid currentUuid)
        {
            NhMachine mach = this.container.Get<NhMachine>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], mach))
            {
                if (mach.AdditionalInfo != null)
                    this.AddAdditionalInfo(mach.AdditionalInfo.CurrentUuid);

                if (mach.Parent != null)
                    this.AddMachine(mach.Parent.CurrentUuid);
                if (mach.Structure != null)
                    this.AddStructure(mach.Structure.CurrentUuid);
                if (mach.Template != null)
                    this.AddTemplate(mach.Template.CurrentUuid, true, true);
            }
        }

        /// <summary>
        /// Copies a measurement config and, on first add, its additional info, both filter configs,
        /// job config, logical input channel and measuring point.
        /// </summary>
        private void AddMeasurementConfig(NhMeasurementConfig data)
        {
            if (this.newContainer.Add(this.guidIdList[data.CurrentUuid], data))
            {
                if (data.AdditionalInfo != null)
                    this.AddAdditionalInfo(data.AdditionalInfo.CurrentUuid);

                if (data.FilterConfigInput != null)
                    this.AddFilterConfig(data.FilterConfigInput.CurrentUuid);

                if (data.FilterConfigOutput != null)
                    this.AddFilterConfig(data.FilterConfigOutput.CurrentUuid);

                if (data.JobConfig != null)
                    this.AddJobConfig(data.JobConfig.CurrentUuid);

                if (data.LogicalInputChannel != null)
                    this.AddLogicalInputChannel(data.LogicalInputChannel.CurrentUuid);

                if (data.MeasuringPoint != null)
                    this.AddMeasuringPoint(data.MeasuringPoint.CurrentUuid);
            }
        }

        /// <summary>
        /// Copies a measuring point, its additional info and its machine, and so that machine's
        /// parent chain.
        /// </summary>
        private void AddMeasuringPoint(Guid currentUuid)
        {
            NhMeasuringPoint measPoint = this.container.Get<NhMeasuringPoint>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], measPoint))
            {
                if (measPoint.AdditionalInfo != null)
                    this.AddAdditionalInfo(measPoint.AdditionalInfo.CurrentUuid);

                if (measPoint.Machine != null)
                    this.AddMachine(measPoint.Machine.CurrentUuid);
            }
        }


        /// <summary>
        /// Copies a module with its additional info and device.
        /// </summary>
        private void AddModule(Guid currentUuid)
        {
            NhModule module = this.container.Get<NhModule>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], module))
            {
                if (module.AdditionalInfo != null)
                    this.AddAdditionalInfo(module.AdditionalInfo.CurrentUuid);

                if (module.Device != null)
                    this.AddDevice(module.Device.CurrentUuid);
            }
        }

        /// <summary>
        /// Copies an output config with its additional info, channel, characteristic value config
        /// (expanded both ways) and device.
        /// </summary>
        private void AddOutputConfig(NhOutputConfig data)
        {
            if (this.newContainer.Add(this.guidIdList[data.CurrentUuid], data))
            {
                if (data.AdditionalInfo != null)
                    this.AddAdditionalInfo(data.AdditionalInfo.CurrentUuid);

                if (data.Channel != null)
                    this.AddChannel(data.Channel.CurrentUuid);

                if (data.CharacteristicValueConfig != null)
                    this.AddCharacteristicValueConfig(data.CharacteristicValueConfig, true, true);

                if (data.Device != null)
                    this.AddDevice(data.Device.CurrentUuid);
            }
        }

        /// <summary>
        /// Leaf copy: a picture has no references that are followed.
        /// </summary>
        private void AddPicture(Guid currentUuid)
        {
            NhPicture pict = this.container.Get<NhPicture>(currentUuid);

            this.newContainer.Add(this.guidIdList[currentUuid], pict);
        }


        /// <summary>
        /// Leaf copy: a remote setting has no references that are followed.
        /// </summary>
        private void AddRemoteSetting(Guid currentUuid)
        {
            NhRemoteSetting remset = this.container.Get<NhRemoteSetting>(currentUuid);

            this.newContainer.Add(this.guidIdList[currentUuid], remset);
        }


        /// <summary>
        /// Leaf copy: a sensor has no references that are followed.
        /// </summary>
        private void AddSensor(Guid currentUuid)
        {
            NhSensor sens = this.container.Get<NhSensor>(currentUuid);

            this.newContainer.Add(this.guidIdList[currentUuid], sens);
        }

        /// <summary>
        /// Copies a structure, its additional info and its parent chain, one level per call until a
        /// structure has no Parent.
        /// </summary>
        private void AddStructure(Guid currentUuid)
        {
            NhStructure str = this.container.Get<NhStructure>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], str))
            {
                if (str.AdditionalInfo != null)
                    this.AddAdditionalInfo(str.AdditionalInfo.CurrentUuid);

                if (str.Parent != null)
                    this.AddStructure(str.Parent.CurrentUuid);
            }
        }

        /// <summary>
        /// Copies a template and walks the template hierarchy. Example: for chain A over B over C,
        /// adding B with both flags on adds A and A's ancestors, plus C and C's descendants, but no
        /// sibling of B.
        /// </summary>
        private void AddTemplate(Guid currentUuid, bool parents = true, bool children = true)
        {
            NhTemplate template = this.container.Get<NhTemplate>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], template))
            {
                if (template.AdditionalInfo != null)
                    this.AddAdditionalInfo(template.AdditionalInfo.CurrentUuid);

                if (parents)
                    this.AddTemplateParents(currentUuid);

                if (children)
                    this.AddTemplateChildren(currentUuid);

            }
        }

        /// <summary>
        /// Adds each template hierarchy row under this template, then the child with parents off,
        /// so the walk only goes down.
        /// </summary>
        private void AddTemplateChildren(Guid currentUuid)
        {
            var tempHierarchyList = this.container.GetList<NhTemplateTemplateMap>();
            foreach (var tempHierarchy in tempHierarchyList)
            {
                if (tempHierarchy.ParentTemplate.CurrentUuid != currentUuid)
                    continue;

                this.newContainer.Add(-1, tempHierarchy);
                this.AddTemplate(tempHierarchy.ChildTemplate.CurrentUuid, false);
            }
        }

        /// <summary>
        /// Mirror of AddTemplateChildren: each parent is added with children off, so the walk only
        /// goes up and never picks up siblings.
        /// </summary>
        private void AddTemplateParents(Guid currentUuid)
        {
            var tempHierarchyList = this.container.GetList<NhTemplateTemplateMap>();
            foreach (var tempHierarchy in tempHierarchyList)
            {
                if (tempHierarchy.ChildTemplate.CurrentUuid != currentUuid)
                    continue;

                this.newContainer.Add(-1, tempHierarchy);

                this.AddTemplate(tempHierarchy.ParentTemplate.CurrentUuid, true, false);
            }
        }


        /// <summary>
        /// Only for selected configs. The template is added before the link row, so the template
        /// and its hierarchy are in place when the row goes in.
        /// </summary>
        private void AddTemplateCharacteristicValueConfigMap(NhTemplateCharacteristicValueConfigMap data)
        {
            if (this.newContainer.Contains<NhCharacteristicValueConfig>(data.CharacteristicValueConfig.CurrentUuid))
            {
                this.AddTemplate(data.Template.CurrentUuid, true, true);
                this.newContainer.Add(-1, data);
            }
        }

        /// <summary>
        /// Copies a trigger with its additional info, device and measurement config; the
        /// measurement config can in turn add a job config.
        /// </summary>
        private void AddTrigger(Guid currentUuid)
        {
            NhTrigger trigger = this.container.Get<NhTrigger>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], trigger))
            {
                if (trigger.AdditionalInfo != null)
                    this.AddAdditionalInfo(trigger.AdditionalInfo.CurrentUuid);

                if (trigger.Device != null)
                    this.AddDevice(trigger.Device.CurrentUuid);

                if (trigger.MeasurementConfig != null)
                    this.AddMeasurementConfig(trigger.MeasurementConfig);
            }
        }

        /// <summary>
        /// Copies a user and that user's device; GetRest calls this for every user, and AddDevice
        /// calls it for admin users.
        /// </summary>
        private void AddUser(NhUser data)
        {
            if (this.newContainer.Add(this.guidIdList[data.CurrentUuid], data))
            {
                if (data.Device != null)
                    this.AddDevice(data.Device.CurrentUuid);
            }
        }

        /// <summary>
        /// Copies a validator with its additional info, device and measurement config, the same
        /// references a trigger follows.
        /// </summary>
        private void AddValidator(Guid currentUuid)
        {
            NhValidator validator = this.container.Get<NhValidator>(currentUuid);

            if (this.newContainer.Add(this.guidIdList[currentUuid], validator))
            {
                {
                    if (validator.AdditionalInfo != null)
                        this.AddAdditionalInfo(validator.AdditionalInfo.CurrentUuid);

                    if (validator.Device != null)
                        this.AddDevice(validator.Device.CurrentUuid);

                    if (validator.MeasurementConfig != null)
                        this.AddMeasurementConfig(validator.MeasurementConfig);
                }
            }
        }

        #endregion copy instance
    }
}
