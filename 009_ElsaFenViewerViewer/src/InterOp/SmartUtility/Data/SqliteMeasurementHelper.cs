/*
 * Reads and writes measurement data for a configuration held in a ".db" file. The constructor
 * loads the file's database instances through the service aggregator and uses the first instance's
 * data management service as the data layer. Nearly every query and write goes through that data
 * layer. Bearing and frequency band lookups take the configuration returned by
 * GetConfigByTimeStamp and join its characteristic value configs to the measurement config maps.
 * Planning levels and job config maps are written by InsertOrUpdate in one transaction that is
 * committed only when a row was written, and Dispose detaches the comment-save handler and
 * disposes every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Database.Writer.DataLayer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.Helper;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Database.Interfaces;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using NHibernate;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data
{
    /// <inheritdoc cref="ISqliteMeasurementHelper"/>
    public class SqliteMeasurementHelper : MeasurementHelperBase, ISqliteMeasurementHelper, IMeasurementHelper
    {
        #region Private Members

        /// <summary>
        /// Database instances read from the config file by the constructor; Dispose disposes each
        /// one.
        /// </summary>
        private List<ISmartUtilityDatabaseInstance> instances;
        /// <summary>
        /// Taken from the first instance, or replaced by GetInfosByConfigFile; it stays null when
        /// construction failed or the parameterless constructor was used, and only some members
        /// guard against that with null checks.
        /// </summary>
        private IDataManagementService dataLayer;
        /// <summary>
        /// Cache behind BearingConfigMap; null means not loaded yet.
        /// </summary>
        private Dictionary<Guid, List<Guid>> bearingConfigMap;

        #endregion

        #region Public Members

        /// <summary>
        /// Created empty once; the property has no setter, so callers change its contents.
        /// </summary>
        public override Dictionary<string, List<TimesignalsFromTrend>> TimesignalsFromTrend { get; } =
            new Dictionary<string, List<TimesignalsFromTrend>>();

        #endregion

        #region Ctr
        /// <summary>
        /// A failed load does not throw: every exception is logged and Erroneous is set, so callers
        /// must check Erroneous before relying on DataLayer.
        /// </summary>
        public SqliteMeasurementHelper(string configFile) : base(configFile, "data")
        {
            try
            {
                instances = ServiceAggregator.Get<ISmartUtilityDatabaseService>().GetInstancesByFile(configFile);

                // A null or empty result is turned into an exception inside the try, so it is
                // logged and flagged like any other load failure.
                if (instances != null && instances.Count > 0)
                {
                    // Only the first instance's data layer is used; the other instances are kept
                    // for Instances and for disposal.
                    dataLayer = instances[0].DataLayerService;
                }
                else
                {
                    throw new NullReferenceException("Database is empty or couldn't read device information.");
                }
            }
            catch (Exception e)
            {
                GlobalChangeDelegator.Instance.Log(
                        LoggerLevels.Error,
                        $"Load db: {e}");

                Erroneous = true;
            }
        }

        /// <summary>
        /// Leaves instances and dataLayer null, so they must be set through Instances and DataLayer
        /// before use.
        /// </summary>
        public SqliteMeasurementHelper() { }
        #endregion

        #region Public Properties

        /// <inheritdoc cref="IMeasurementHelper.Instances"/>
        public List<ISmartUtilityDatabaseInstance> Instances
        {
            get => instances;
            internal set => instances = value;
        }

        /// <inheritdoc cref="IMeasurementHelper.DataLayer"/>
        public IDataManagementService DataLayer
        {
            get => dataLayer;
            set => dataLayer = value;
        }

        public Dictionary<Guid,List<Guid>> BearingConfigMap
        {
            // On first read the map is loaded from the data layer and cached; setting it to null
            // makes the next read load it again. It throws if DataLayer is null.
            get => bearingConfigMap ?? (bearingConfigMap = DataLayer.BearingHelper.GetBearingConfigMap());
            internal set => bearingConfigMap = value;
        }

        /// <inheritdoc />
        public Tuple<DateTime, DateTime> GetFirstAndLastTimestamp()
        {
            //do not move this to the constructor the containers are only needed in important instances, 
            // its cost performance
            Container ??=
                new SmartUtilityTimeSignalContainers(System.IO.Path.Combine(ConfigFilePath, ContainerPath));

            var ret = Container.GetFirstAndLastTimestamp();

            //dispose container because we dont need them anymore
            //if its null the timesignal constructor will build its own containers
            Container = null;

            return ret;
        }

        /// <inheritdoc />
        public override void GetUserDefinedManufacturers(List<NhBearingManufacturer> destination)
        {
            // A null destination is ignored rather than rejected.
            if (destination == null)
                return;

            foreach (var userDefinedManufacturer in DataLayer.BearingHelper.GetUserDefinedManufacturers())
            {
                // Entries are matched by name, ignoring case and culture.
                var manufacturer
                        = destination.FirstOrDefault(p =>
                                p.Name.Equals(userDefinedManufacturer.Name, StringComparison.InvariantCultureIgnoreCase));

                if (manufacturer != null)
                {
                    // Each entry's age is its change date, else its create date, else
                    // DateTime.MinValue. Example: an existing entry changed at 10:00 and a
                    // user-defined one changed at 11:00 gives dateTime1 < dateTime2, so the
                    // existing entry is replaced.
                    var dateTime1 = manufacturer.ChangeDate ?? manufacturer.CreateDate ?? DateTime.MinValue;
                    var dateTime2 = userDefinedManufacturer.ChangeDate ?? userDefinedManufacturer.CreateDate ?? DateTime.MinValue;

                    if (dateTime1 < dateTime2)
                    {
                        destination.Remove(manufacturer);
                    }
                    else
                    {
                        // When the existing entry is as new or newer, ties included, it is kept
                        // and the user-defined one is dropped.
                        continue;
                    }
                }

                // Reached for unmatched names and for replacements; a later duplicate name in the
                // source is compared against the entry just added.
                destination.Add(userDefinedManufacturer);
            }
        }

        /// <inheritdoc />
        public override IEnumerable<NhBearing> GetUserDefinedNhBearings()
        {
            return DataLayer.BearingHelper.GetUserDefinedBearings();
        }

        /// <inheritdoc cref="IMeasurementHelper.GetInfosByConfigFile"/>
        public override List<IVhfDeviceInfo> GetInfosByConfigFile(string configfile)
        {
            // The extension check is case-sensitive, so a ".DB" file falls through to the
            // ArgumentException.
            if (System.IO.Path.GetExtension(configfile)?.Equals(@".db") == true)
            {
                var service = ServiceAggregator.Get<ISmartUtilityDatabaseService>();
                var infos = service.GetInstancesByFile(configfile);

                // This replaces the data layer with a new service for the file, but the instances
                // field is left unchanged.
                dataLayer =
                    service.GetDataManagementService(configfile, true, true);

                return new List<IVhfDeviceInfo>(infos);
            }
            
            throw new ArgumentException("invalid config file");
        }

        /// <inheritdoc />
        public override NhConfigurationSaveType GetConfigByTimeStamp()
        {
            return DataLayer.GetConfigByTimeStamp();
        }

        public override void SetFrequencyBands(ISpectrum spectrum, Guid measurementConfigGuid)
        {
            // When no configuration is found, the spectrum is left untouched.
            var conf = GetConfigByTimeStamp();
            if (conf != null)
            {
                // Keeps the characteristic value configs mapped to the given measurement config; a
                // config mapped to it twice appears twice.
                var characteristicValues = conf.Configuration.CharacteristicValueConfigs.Join(
                    conf.Configuration.CharacteristicValueConfigMeasurementConfigMaps,
                    cv => cv.CurrentUuid,
                    measmap => measmap.CharacteristicValueConfigGuid,
                    (cv, measmap) => new { cv, measmap })
                    .Where(a => a.measmap.MeasurementConfigGuid.Equals(measurementConfigGuid))
                    .Select(a => a.cv)
                    .ToList();

                FillBearings(spectrum, characteristicValues, conf);

                FillFrequencyBands(spectrum, characteristicValues);
            }
        }

        /// <inheritdoc cref="IMeasurementHelper.GetCharacteristicValueConfig"/>
        public override Guid GetCharacteristicValueConfig(Guid associatedTrend)
        {
            return DataLayer.GetCharacteristicValueConfig(associatedTrend);
        }

        /// <inheritdoc cref="IMeasurementHelper.GetUnitOfCharacteristicValueConfig"/>
        public Guid GetUnitOfCharacteristicValueConfig(Guid baseUuid)
        {
            return DataLayer.GetUnitOfCharacteristicValueConfig(baseUuid);
        }

        /// <inheritdoc cref="MeasurementHelperBase.GetTimesignalLinks"/>
        public override List<TimesignalsFromTrend> GetTimesignalLinks(ITrendDisplayContainer trendDisplayContainer)
        {
            return trendDisplayContainer.TimesignalLinks;
        }

        public ITrendDisplayContainer GetTrendDisplayContainer(Guid guid)
        {
            // Returns null when there is no data layer.
            return DataLayer?.GetTrendDisplayContainer(guid);
        }

        public void RemoveTrendDisplayContainer(Guid guid)
        {
            DataLayer?.RemoveTrendDisplayContainer(guid);
        }

        public PlanningLevelTree GetPlanningLevelTree()
        {
            var levelList = DataLayer?.LoadEntities<NhPlanningLevel>();
            // When levelList is null, i < null is false, so the loop is skipped and the tree is
            // built from null.
            for (var i = 0; i < levelList?.Count; i++)
            {
                // Refresh reloads each level from the database, so state cached in the session is
                // overwritten.
                DataLayer?.CurrentSession.Refresh(levelList[i]);
            }

            return new PlanningLevelTree(levelList);
        }

        public bool HasPlanningLevels()
        {
            // Returns false without a query when there is no data layer.
            return DataLayer != null && DataLayer.Exists<NhPlanningLevel>(new List<NhRelationalObject>());
        }

        public NhJobConfig GetJobConfig(Guid guid)
        {
            return DataLayer?.LoadEntity<NhJobConfig>(guid);
        }

        /// <summary>
        /// True when the levels were written or the list was empty; false with no data layer, a
        /// null list or any exception, which is swallowed without logging.
        /// </summary>
        public bool InsertPlanningLevels(List<NhPlanningLevel> levels)
        {
            if (DataLayer != null && levels != null)
            {
                try
                {
                    if (levels.Count > 0)
                    {
                        InsertOrUpdate(levels);
                    }

                    return true;
                }
                catch
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Same contract as InsertPlanningLevels: empty counts as success and exceptions become
        /// false.
        /// </summary>
        public bool InsertPlanningLevelJobConfigMaps(List<NhPlanningLevelJobConfigMap> maps)
        {
            if (DataLayer != null && maps != null)
            {
                try
                {
                    if (maps.Count > 0)
                    {
                        InsertOrUpdate(maps);
                    }

                    return true;
                }
                catch
                {
                    return false;
                }
            }

            return false;
        }

        public bool DeletePermanent<T>(List<Guid> currentUuids, string tableName) where T : NhCurrentUuidEntity, new()
        {
            // Short-circuits to false, without calling the data layer, for a missing data layer, a
            // blank table name or a null or empty Guid list.
            return DataLayer != null && !string.IsNullOrWhiteSpace(tableName) &&
                   currentUuids != null && currentUuids.Count > 0 &&
                   DataLayer.DeletePermanent<T>(currentUuids, tableName);
        }

        public override FftWindowType GetWindowTypeForSpectrum(Guid measurementConfigCurrentUuid)
        {
            // The measurement configuration's window types have the same numbers as the FFT's.
            return (FftWindowType)DataLayer.GetWindowTypeOfMeasurementConfig(measurementConfigCurrentUuid);
        }

        /// <summary>
        /// Leaves signal.Bearings unchanged when no configuration is found; otherwise the list is
        /// replaced.
        /// </summary>
        public void SetBearings(ISmartUtilityTimeSignal signal)
        {
            var config = GetConfigByTimeStamp();

            if (config != null)
            {
                var characteristicValues = config.Configuration.CharacteristicValueConfigs.Join(
                        config.Configuration.CharacteristicValueConfigMeasurementConfigMaps,
                        cv => cv.CurrentUuid,
                        measmap => measmap.CharacteristicValueConfigGuid,
                        (cv, measmap) => new { cv, measmap })
                        .Where(a => a.measmap.MeasurementConfigGuid.Equals(signal.ConfigurationGuid))
                        .Select(a => a.cv)
                        .ToList();

                // Holds the bearing Guids already added, so each bearing appears once even when
                // several characteristic values use it.
                var memory = new List<Guid>();
                signal.Bearings = new List<NhBearing>();

                foreach (var characteristicValueConfig in characteristicValues)
                {
                    if (characteristicValueConfig.Bearing == null) continue;

                    // A missing BearingGuid becomes Guid.Empty, so of several configs that have a
                    // Bearing but no BearingGuid, only the first one's bearing is added.
                    if (memory.Contains(characteristicValueConfig.BearingGuid.GetValueOrDefault()) == false)
                    {
                        memory.Add(characteristicValueConfig.BearingGuid.GetValueOrDefault());
                        signal.Bearings.Add(characteristicValueConfig.Bearing);
                    }
                }
            }
        }

        public NhBearing GetNhBearing(Guid currentUuid)
        {
            // Filters on CurrentUuid with descending sort order; unlike the guarded members, it
            // throws when DataLayer is null.
            return DataLayer.LoadEntity<NhBearing>(
                    new List<NhRelationalObject> { new NhRelationalObject("CurrentUuid", currentUuid) },
                    NhSortOrder.Descending,
                    null);
        }
        #endregion

        protected override void FillFrequencyBands(ISpectrum spectrum,
            IEnumerable<NhCharacteristicValueConfig> characteristicValues)
        {
            foreach (var characteristicValue in characteristicValues)
            {
                // The spectrum's turning frequency is used only when the characteristic value has
                // a speed source and the spectrum has a value; otherwise 1. Example:
                // SpeedSourceGuid set and CurrentTurningFrequency 24.5 gives 24.5, while no speed
                // source gives 1.
                var turningfrequency =
                        characteristicValue.SpeedSourceGuid != null && spectrum.CurrentTurningFrequency != null
                                ? spectrum.CurrentTurningFrequency.Value
                                : 1;

                // Only spectral RMS calculations produce bands; configs with any other calculation
                // type, or none, are skipped.
                if (characteristicValue.CharacteristicValueConfigDetailsObject.CalculationType.Item?.GetType() !=
                    typeof(NhCharacValueCalculationSpectralRms))
                    continue;

                var calcSpec =
                        ((NhCharacValueCalculationSpectralRms)characteristicValue
                                .CharacteristicValueConfigDetailsObject.CalculationType.Item);

                // The group is named after the characteristic value, and its bands are numbered
                // from 1 in RmsBands order.
                var frequencyband = new FrequencyBands(characteristicValue.Name);

                if (calcSpec.RmsBands != null)
                {
                    var i = 1;
                    foreach (var band in calcSpec.RmsBands)
                    {
                        frequencyband.Add(new FrequencyBand()
                        {
                            DescriptionResourceName = BearingDescription.ViewerWindow,
                            Index = i,
                            End = band.TopFrequency,
                            Start = band.BottomFrequency,
                            AlarmStatus = spectrum.AlarmStatus,
                            TurningFrequency = turningfrequency
                        });
                        i++;
                    }
                }
                
                // Added even when RmsBands is null, so such a config yields an empty group.
                spectrum.FrequencyRoots.Add(frequencyband);
            }
        }

        #region Overrides of MeasurementHelperBase

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the global handler, so the delegator no longer holds a reference to
                // this object.
                GlobalChangeDelegator.Instance.OnSaveComments -= OnSaveComments;

                if (instances != null)
                {
                    foreach (var databaseInstance in instances)
                    {
                        // Null entries in the list are skipped.
                        databaseInstance?.Dispose();
                    }
                }
            }

            // Base disposal runs on both paths, after this class's own cleanup.
            base.Dispose(disposing);
        }

        #endregion

        private void InsertOrUpdate<T>(List<T> entities) where T : NhCurrentUuidEntity, new()
        {
            // A new wrapper around the current data layer is built on each call.
            var layer = new NhDatabaseDataLayer { DataLayerService = dataLayer };
            layer.DataLayerService.DeferForeignKeys();
            var sqlExecuted = false;

            // The using declaration disposes the transaction when the method ends, so only the
            // explicit Commit below saves the writes.
            using var transaction = layer.BeginTransaction();
            foreach (var entity in entities)
            {
                if (entity == null)
                {
                    continue;
                }

                // An entity is written when it has no database id yet or is not buffered in the
                // layer; entities with an id that are buffered are skipped.
                if (entity.CurrentId == 0 || layer.IsBuffered(entity) == false)
                {
                    sqlExecuted = true;

                    var session = (ISqLiteSession)layer.DataLayerService.CurrentSession;
                    // Finds the row id for the entity's CurrentUuid; a value of 0 or less is
                    // treated as no row, and the entity is inserted.
                    var id = session.GetId(entity.CurrentUuid, false);

                    if (id <= 0)
                    {
                        layer.InsertWithoutFlush(entity);
                    }
                    else
                    {
                        var type = typeof(T);
                        // An id whose row cannot be loaded is also handled as an insert.
                        var loadedEntity = session.Get(type, id);

                        if (loadedEntity == null)
                        {
                            layer.InsertWithoutFlush(entity);
                        }
                        else
                        {
                            // The copy loaded just above is evicted before the update so the
                            // session does not hold two objects for the same row, that copy and
                            // the caller's.
                            session.Evict(loadedEntity);
                            layer.UpdateWithoutFlush(entity);
                        }
                    }
                }
            }

            // When every entity was null or skipped, nothing is committed. An exception in the
            // loop skips the commit and reaches the Insert callers, which return false.
            if (sqlExecuted)
            {
                transaction.Commit();
            }
        }
    }
}
