/*
 * Wraps one device's SQLite-backed database behind the device-info interface and builds the job
 * tree only when the jobs are first read. The constructor stores the data service and device and
 * calls Initialize. Initialize checks that the database holds a device row and, if it does,
 * creates the shared deviceInfo and copies the device's identifiers, name, serial number and alarm
 * level. Reading Jobs runs LazylyInitJobs, which loads job configs, characteristic value configs
 * and their measurement and parent-child maps, resolves each config to a job and hands the results
 * to deviceInfo. PatchCurrentUuid fills in missing Guids from the session's id map before entities
 * are compared.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Tools.ConfigurationTools.Helpers;
using ElsaFen.LibInternal.Tools.Database.Interfaces;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using JetBrains.Annotations;


namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    /// <summary>
    ///     Database instance that allows caching of jobs. Jobs will not be initialized on creation but as soon as
    ///     <see cref="Jobs" /> is requested.
    /// </summary>
    public class SmartUtilityDatabaseInstance : ISmartUtilityDatabaseInstance, IVhfDeviceInfo, IDisposable
    {
        /// <summary>
        /// The device entity given to the constructor. Its CurrentUuid filters every job and
        /// characteristic value query, and GetDevice returns it unchanged.
        /// </summary>
        private readonly NhDevice device;

        /// <summary>
        /// Stays null until Initialize finds a device row. While it is null, Jobs returns a fresh
        /// empty list and no lazy load runs, which is why the private Add helpers can assume it is
        /// set.
        /// </summary>
        private VhfDeviceInfo deviceInfo;

        /// <summary>
        /// Caches filled by LazylyInitJobs. The parent-child map list is read again at the end of
        /// that method to attach child values to the built jobs.
        /// </summary>
        private List<NhCharacteristicValueConfig> characValueConfigs;
        private List<NhCharacteristicValueConfigMeasurementConfigMap> characValueConfigMeasurementConfigs;
        private List<NhCharacteristicValueConfigCharacteristicValueConfigMap> characValueConfigCharacValueConfigs;

        /// <summary>
        /// An empty list means the jobs are not loaded yet, so the constructor's empty list makes
        /// the first Jobs read load them. A device with no job configs keeps an empty list and is
        /// queried again on every read.
        /// </summary>
        private List<NhJobConfig> jobConfigs;

        public SmartUtilityDatabaseInstance(IDataManagementService dataLayerService, NhDevice device, bool isDatabaseCreated)
        {
            // The lists are created before Initialize, so the caches are never null, even when no
            // device row is found.
            characValueConfigs = new List<NhCharacteristicValueConfig>();
            characValueConfigCharacValueConfigs = new List<NhCharacteristicValueConfigCharacteristicValueConfigMap>();
            characValueConfigMeasurementConfigs = new List<NhCharacteristicValueConfigMeasurementConfigMap>();
            jobConfigs = new List<NhJobConfig>();

            WasNewInstanceCreated = isDatabaseCreated;
            DataLayerService = dataLayerService;
            this.device = device;
            Initialize();
        }

        /// <summary>
        ///     Device initialized (i.e. requested)
        /// </summary>
        public bool Initialized { get; private set; }

        /// <summary>
        /// Holds the isDatabaseCreated flag passed to the constructor; nothing in this class
        /// changes it.
        /// </summary>
        public bool WasNewInstanceCreated { get; }

        /// <summary>
        /// Every query, the connection check and the Guid patching use whichever service is
        /// assigned at the time of the call.
        /// </summary>
        public IDataManagementService DataLayerService { get; set; }

        /// <inheritdoc />
        public Guid DeviceCurrentUuid { get; set; }

        /// <inheritdoc />
        public Guid DeviceBaseUuid { get; set; }

        /// <inheritdoc />
        public string DeviceName { get; set; }

        /// <inheritdoc />
        public string SerialNumber { get; set; }

        /// <inheritdoc />
        public List<VhfJobInfo> Jobs
        {
            get
            {
                // With no device row there is nothing to load, so the lazy load is skipped and
                // each read gets a new empty list.
                if (deviceInfo == null)
                {
                    return new List<VhfJobInfo>();
                }

                LazylyInitJobs();
                return deviceInfo.Jobs ?? new List<VhfJobInfo>();
            }

            // Assignments are ignored; the list comes only from the lazy load.
            set
            {
            }
        }

        /// <inheritdoc />
        public List<VhfJobInfo> InitializedJobs => deviceInfo?.Jobs == null || deviceInfo.Jobs.Count == 0 ? Jobs : deviceInfo.Jobs;

        /// <inheritdoc />
        public AlarmStatus AlarmStatus { get; set; }

        public int Version { get; set; }

        /// <summary>
        /// Null until Initialize succeeds, then true; this class never sets it to false.
        /// </summary>
        public bool? Converted { get; set; }

        /// <summary>
        /// Can be called again after a failed check, because CheckInitialize repeats the device
        /// lookup while Initialized is false.
        /// </summary>
        public void Initialize()
        {
            if (CheckInitialize())
            {
                // A null AlarmLevel maps to enum value 0; any other level is cast directly, so a
                // level of 2 becomes (AlarmStatus)2.
                deviceInfo = new VhfDeviceInfo
                {
                    AlarmStatus = (AlarmStatus)(device.AlarmLevel ?? 0)
                };

                DeviceBaseUuid = device.BaseUuid;
                DeviceCurrentUuid = device.CurrentUuid;
                DeviceName = device.Name;
                SerialNumber = device.SerialNumber;

                AlarmStatus = deviceInfo.AlarmStatus;
                Converted = true;

                Initialized = true;
            }
        }

        /// <inheritdoc />
        public NhDevice GetDevice()
        {
            return device;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <inheritdoc />
        public bool Exists<T>(IList<NhRelationalObject> criteriaProperties)
            where T : NhCurrentUuidEntity, new()
        {
            // Passes the criteria straight to the data service; no device filter is added here.
            return DataLayerService.Exists<T>(criteriaProperties);
        }

        private bool CheckInitialize()
        {
            // Once this is true, later calls skip both the connection check and the device query.
            if (!Initialized)
            {
                // The connection is opened first so that the device query below has a live
                // session.
                if (!DataLayerService.CurrentSession.IsConnected)
                {
                    DataLayerService.OpenConnection();
                }

                // The query has no criteria, so any device row counts. The loaded entity is
                // discarded, and the instance's values come from the constructor's device.
                Initialized = DataLayerService.LoadEntity<NhDevice>(new List<NhRelationalObject>(), NhSortOrder.Descending, null) != null;
            }

            return Initialized;
        }

        /// <summary>
        /// Builds the job tree once, with the child values from the characteristic value maps.
        /// </summary>
        private void LazylyInitJobs()
        {
            // Records whether this call loaded the caches from the database, which decides whether
            // the child-value pass at the end runs.
            var jobsReloaded = false;
            if (jobConfigs == null || jobConfigs.Count == 0)
            {
                jobsReloaded = true;
                var criterias = new List<NhRelationalObject>
                {
                    new NhRelationalObject("Device", device.CurrentUuid)
                };

                (DataLayerService.CurrentSession as ISqLiteSession)?.RefreshGuidIpMappings(false);
                // The Guid map is refreshed first so that PatchCurrentUuid can resolve ids on the
                // entities loaded below. Jobs arrive sorted by Name, so deviceInfo receives them
                // in name order.
                jobConfigs = DataLayerService.LoadEntities<NhJobConfig>(criterias, NhSortOrder.Ascending, orderBy: "Name");

                foreach (var nhJobConfig in jobConfigs)
                {
                    // Each job's name is translated and its Guids are patched before the job is
                    // handed to deviceInfo.
                    nhJobConfig.Name = TranslationChanger.ReplaceTranslation(nhJobConfig.Name, false);
                    PatchCurrentUuid(nhJobConfig);
                    AddJobOnDemand(nhJobConfig);
                }

                criterias = new List<NhRelationalObject>
                {
                    new NhRelationalObject("Device", device.CurrentUuid),
                };
                // Loads all of the device's characteristic value configs, active and inactive,
                // because the inactive ones are needed for the base-Guid check below.
                characValueConfigs = DataLayerService.LoadEntities<NhCharacteristicValueConfig>(criterias, NhSortOrder.Descending, orderBy: null);
                characValueConfigMeasurementConfigs = new List<NhCharacteristicValueConfigMeasurementConfigMap>();

                var listNhCharacteristicValueConfigIds = new List<long>();

                foreach (var characValueConfig in characValueConfigs)
                {
                    // CurrentIds are collected because the two map queries below match on database
                    // ids with an In filter.
                    listNhCharacteristicValueConfigIds.Add(characValueConfig.CurrentId);
                }

                // Only maps whose characteristic value config belongs to this device are loaded.
                characValueConfigMeasurementConfigs =
                    DataLayerService.LoadEntities<NhCharacteristicValueConfigMeasurementConfigMap>(
                        new List<NhRelationalObject>
                        {
                            new NhRelationalObject(
                                nameof(NhCharacteristicValueConfigMeasurementConfigMap.CharacteristicValueConfig),
                                listNhCharacteristicValueConfigIds,
                                SqlRelationalOperator.In
                            )
                        },
                        NhSortOrder.Descending,
                        orderBy: null
                    );

                // Only maps whose parent is one of this device's configs are loaded. Children are
                // then found through these same maps.
                characValueConfigCharacValueConfigs =
                    DataLayerService.LoadEntities<NhCharacteristicValueConfigCharacteristicValueConfigMap>(
                        new List<NhRelationalObject>
                        {
                            new NhRelationalObject(
                                nameof(NhCharacteristicValueConfigCharacteristicValueConfigMap.ParentCharacteristicValueConfig),
                                listNhCharacteristicValueConfigIds,
                                SqlRelationalOperator.In)
                        },
                        NhSortOrder.Descending,
                        orderBy: null
                    );

                // Collects the CurrentUuids of inactive configs that have no active config with
                // the same BaseUuid. Example: if A1 is inactive and A2 is active, both with base
                // X, and B1 is inactive with base Y, only B1 is listed. B1 is then neither added
                // as a value nor used as a parent.
                var listCharacValueConfigsToRemove = new List<Guid>();
                foreach (var nhCharacteristicValueConfig in characValueConfigs)
                {
                    var found = false;

                    if (!nhCharacteristicValueConfig.Active)
                    {
                        foreach (var sibling in characValueConfigs)
                        {
                            if (sibling.Active && nhCharacteristicValueConfig.BaseUuid == sibling.BaseUuid)
                            {
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            listCharacValueConfigsToRemove.Add(nhCharacteristicValueConfig.CurrentUuid);
                        }
                    }
                }

                foreach (var characValueConfig in characValueConfigs)
                {
                    characValueConfig.Name = TranslationChanger.ReplaceTranslation(characValueConfig.Name, false);

                    // Stays Guid.Empty until one of the three lookups below finds a job. If it is
                    // still empty afterwards, the config is skipped.
                    var jobCurrentUuid = Guid.Empty;

                    // 1) Find it as a measurement point
                    foreach (var characValueConfigMapping in characValueConfigMeasurementConfigs)
                    {
                        // Guids are patched before they are compared, because entities loaded only
                        // by id may still carry Guid.Empty.
                        PatchCurrentUuid(characValueConfigMapping.MeasurementConfig);
                        PatchCurrentUuid(characValueConfigMapping.CharacteristicValueConfig);
                        if (characValueConfigMapping.MeasurementConfig != null && characValueConfigMapping.CharacteristicValueConfig != null)
                        {
                            var jobBaseUuid = characValueConfigMapping.CharacteristicValueConfig.CurrentUuid;
                            // The first map for this config wins. A map whose measurement has no
                            // job gives Guid.Empty, which lets step 2 run.
                            if (jobBaseUuid.Equals(characValueConfig.CurrentUuid))
                            {
                                PatchCurrentUuid(characValueConfigMapping.MeasurementConfig.JobConfig);
                                jobCurrentUuid = characValueConfigMapping.MeasurementConfig.JobConfig?.CurrentUuid ?? Guid.Empty;
                                break;
                            }
                        }
                    }

                    // 2) Find the child characteristic in children
                    if (jobCurrentUuid == Guid.Empty)
                    {
                        // Runs only when step 1 found nothing. The inner break ends only the job
                        // search, so a later map with the same child can replace the result.
                        foreach (var cs in characValueConfigCharacValueConfigs)
                        {
                            PatchCurrentUuid(cs.ChildCharacteristicValueConfig);
                            PatchCurrentUuid(cs.ParentCharacteristicValueConfig);
                            if (cs.ParentCharacteristicValueConfig != null && cs.ChildCharacteristicValueConfig != null)
                            {
                                var jobBaseUuid = cs.ChildCharacteristicValueConfig.CurrentUuid;
                                if (jobBaseUuid.Equals(characValueConfig.CurrentUuid))
                                {
                                    foreach (var nhJobConfig in jobConfigs)
                                    {
                                        PatchCurrentUuid(nhJobConfig.ParentCharacteristicValue);
                                        if (nhJobConfig.ParentCharacteristicValueGuid == cs.ParentCharacteristicValueConfigGuid)
                                        {
                                            jobCurrentUuid = nhJobConfig.CurrentUuid;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // 3) Find the parent of the child in children
                    foreach (var nhJobConfig in jobConfigs)
                    {
                        PatchCurrentUuid(nhJobConfig.ParentCharacteristicValue);
                        // This step always runs, so a job whose parent characteristic value is
                        // this config itself overrides whatever steps 1 and 2 found.
                        if (nhJobConfig.ParentCharacteristicValueGuid == characValueConfig.CurrentUuid)
                        {
                            jobCurrentUuid = nhJobConfig.CurrentUuid;
                            break;
                        }
                    }

                    if (jobCurrentUuid == Guid.Empty)
                    {
                        continue;
                    }

                    // Collects the CurrentUuids of this config's active parents without
                    // duplicates. When any exist, the config is attached under those parents
                    // instead of directly under the job.
                    var baseUuidMappings = new List<Guid>();
                    foreach (var cs in characValueConfigCharacValueConfigs)
                    {
                        PatchCurrentUuid(cs.ParentCharacteristicValueConfig);
                        PatchCurrentUuid(cs.ChildCharacteristicValueConfig);
                        if (cs.ChildCharacteristicValueConfig.CurrentUuid.Equals(characValueConfig.CurrentUuid) &&
                            !listCharacValueConfigsToRemove.Contains(cs.ParentCharacteristicValueConfig.CurrentUuid))
                        {
                            NhCharacteristicValueConfig activeBaseUuidParentCharacteristicVale = null;
                            // Scans all maps for an active parent that shares the base Guid of
                            // this map's parent. There is no break, so the last match in the list
                            // wins, and an inactive parent is replaced by its active version.
                            foreach (var nhCharacteristicValueConfigCharacteristicValueConfigMap in characValueConfigCharacValueConfigs)
                            {
                                if (nhCharacteristicValueConfigCharacteristicValueConfigMap.ParentCharacteristicValueConfig.BaseUuid ==
                                    cs.ParentCharacteristicValueConfig.BaseUuid &&
                                    nhCharacteristicValueConfigCharacteristicValueConfigMap.ParentCharacteristicValueConfig.Active)
                                {
                                    activeBaseUuidParentCharacteristicVale = nhCharacteristicValueConfigCharacteristicValueConfigMap.ParentCharacteristicValueConfig;
                                }
                            }

                            if (activeBaseUuidParentCharacteristicVale != null)
                            {
                                if (!baseUuidMappings.Contains(activeBaseUuidParentCharacteristicVale.CurrentUuid))
                                {
                                    baseUuidMappings.Add(activeBaseUuidParentCharacteristicVale.CurrentUuid);
                                }

                                // The parent goes into the same job and is flagged as having
                                // children. It is passed once per matching map, so a repeated
                                // parent reaches deviceInfo's on-demand add more than once.
                                AddCharacteristicValueConfigOnDemand(activeBaseUuidParentCharacteristicVale, jobCurrentUuid, true);
                            }
                        }
                    }

                    if (!listCharacValueConfigsToRemove.Contains(characValueConfig.CurrentUuid))
                    {
                        // With active parents, the config is attached through their Guids;
                        // otherwise it sits directly under the found job without the children
                        // flag.
                        if (baseUuidMappings.Count > 0)
                        {
                            AddCharacteristicValueConfigOnDemand(characValueConfig, baseUuidMappings);
                        }
                        else
                        {
                            AddCharacteristicValueConfigOnDemand(characValueConfig, jobCurrentUuid, false);
                        }
                    }
                }
            }

            // Runs only after a reload, so the children are added once per load.
            if (jobsReloaded && deviceInfo.Jobs != null)
            {
                // Walks each job, then its alarm characteristic values, then their entries. For
                // every parent-child map whose parent Guid equals an entry's CurrentUuid, it
                // appends a child entry built from the mapped child config. A null BearingGuid
                // becomes Guid.Empty and a null AlarmLevel becomes status 0.
                foreach (var job in deviceInfo.Jobs)
                {
                    foreach (var characValueInfo in job.AlarmCharacteristicValues)
                    {
                        foreach (var vhfCharacteristicValueInfo in characValueInfo.CharacteristicValues)
                        {
                            foreach (var characValueConfig in characValueConfigCharacValueConfigs)
                            {
                                if (characValueConfig.ParentCharacteristicValueConfig.CurrentUuid == vhfCharacteristicValueInfo.CharacteristicValueCurrentUuid)
                                {
                                    // The list is created only when a child is found, so entries
                                    // with no matching map keep whatever list they had, possibly
                                    // null.
                                    if (vhfCharacteristicValueInfo.CharacteristicValues == null)
                                    {
                                        vhfCharacteristicValueInfo.CharacteristicValues = new List<VhfCharacteristicValueInfo>();
                                    }

                                    vhfCharacteristicValueInfo.CharacteristicValues.Add(new VhfCharacteristicValueInfo
                                    {
                                        CharacteristicValueBaseUuid = characValueConfig.ChildCharacteristicValueConfig.BaseUuid,
                                        CharacteristicValueCurrentUuid = characValueConfig.ChildCharacteristicValueConfig.CurrentUuid,
                                        CharacteristicValueName = characValueConfig.ChildCharacteristicValueConfig.Name,
                                        TemplateGuid = characValueConfig.ChildCharacteristicValueConfig.TemplateGuid,
                                        Bearing = characValueConfig.ChildCharacteristicValueConfig.BearingGuid ?? Guid.Empty,
                                        UnitGuid = characValueConfig.ChildCharacteristicValueConfig.Unit,
                                        AlarmStatus = (AlarmStatus)(characValueConfig.ChildCharacteristicValueConfig.AlarmLevel ?? 0)
                                    });
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills in a missing CurrentUuid, and a missing BaseUuid for base-Guid entities, from the
        /// SQLite session's id-to-Guid lookup. A null entity or a non-SQLite session leaves
        /// everything unchanged.
        /// </summary>
        private void PatchCurrentUuid([CanBeNull] NhCurrentUuidEntity entity)
        {
            if (entity == null)
            {
                return;
            }

            if (!(DataLayerService.CurrentSession is ISqLiteSession sqLiteSession))
            {
                return;
            }

            // Only an empty Guid with a positive id is filled, so Guids that are already set are
            // kept and ids of 0 or below stay empty. For example, CurrentId 5 with an empty Guid
            // gets GetGuid(5).
            if (entity.CurrentUuid.Equals(Guid.Empty) && entity.CurrentId > 0)
            {
                entity.CurrentUuid = sqLiteSession.GetGuid(entity.CurrentId);
            }

            if (!(entity is NhBaseUuidEntity baseEntity))
            {
                return;
            }

            if (baseEntity.BaseUuid.Equals(Guid.Empty) && baseEntity.BaseId > 0)
            {
                baseEntity.BaseUuid = sqLiteSession.GetGuid(baseEntity.BaseId);
            }
        }

        /// <summary>
        /// deviceInfo must be set. This holds because LazylyInitJobs runs only from Jobs, after its
        /// null check.
        /// </summary>
        private void AddJobOnDemand(NhJobConfig jobConfig)
        {
            deviceInfo.AddJobOnDemand(jobConfig);
        }

        private void AddCharacteristicValueConfigOnDemand(NhCharacteristicValueConfig characteristicValueConfig, Guid jobCurrentUuid, bool hasChildren)
        {
            deviceInfo.AddCharacteristicValueConfigOnDemand(characteristicValueConfig, jobCurrentUuid, hasChildren);
        }

        /// <summary>
        /// Overload used when the config has active parents; it passes their Guid list instead of a
        /// job Guid.
        /// </summary>
        private void AddCharacteristicValueConfigOnDemand(NhCharacteristicValueConfig characteristicValueConfig, List<Guid> mappings)
        {
            deviceInfo.AddCharacteristicValueConfigOnDemand(characteristicValueConfig, mappings);
        }
    }
}
