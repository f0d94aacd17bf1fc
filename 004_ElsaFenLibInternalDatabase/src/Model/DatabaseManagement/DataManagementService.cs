/*
 * Holds one NHibernate session obtained from a DatabaseSessionController and forwards every entity
 * load, save, update, insert and delete to an IDataLayerService, always passing the current
 * session. The session can be replaced at any time by ContextChangeDelegate or OpenConnection, and
 * every forwarding method reads the field at call time. A lazily created bearing data helper is
 * published through a static list that all instances share, with static events for additions and
 * removals. Some query helpers build criteria lists and pick a value out of loaded trend or
 * measurement config entities. Dispose releases the helper registration, the display helper, the
 * connection, the session, the controller and the data layer, in that order.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using NHibernate;

namespace ElsaFen.LibInternal.Database.Model.DatabaseManagement
{
    public class DataManagementService : IDataManagementService, IDisposable
    {
        /// <summary>
        /// Shared by every instance. The BearingHelper getter clears it before adding, so right
        /// after a getter creates a helper the list holds only that one.
        /// </summary>
        private static readonly List<IBearingDataHelper> InternalBearingDataHelpers = new List<IBearingDataHelper>();

        private readonly IDataLayerService dataLayerService;

        #region Attribute
        /// <summary>
        /// Not readonly because Dispose sets it to null after disposing the controller.
        /// </summary>
        private DatabaseSessionController sessionController;

        /// <summary>
        /// Replaced by ContextChangeDelegate and OpenConnection, so no caller should cache the
        /// session returned by CurrentSession across those calls.
        /// </summary>
        private ISession currentSession;

        private IMessageLogger messageLogger;

        private IBearingDataHelper bearingHelper;

        #endregion

        #region Construction

        public DataManagementService(DatabaseSessionController sessionController, IDataLayerService dataLayer)
        {
            this.sessionController = sessionController;
            this.DbType = sessionController.DatabaseType;
            // CreateNewSession registers the handler, so context changes from the
            // controller replace currentSession from then on.
            currentSession = this.CreateNewSession(ContextChangeDelegate);
            // Read only once. Later session replacements do not update it. It is empty when no
            // session was created or the connection is not an SQLiteConnection.
            DatabasePath = (currentSession?.Connection as SQLiteConnection)?.FileName ?? string.Empty;
            // dataLayerService is still unassigned here, so the setter only stores the logger. No
            // forwarding is needed because the value came from the same data layer.
            this.MessageLogger = dataLayer.MessageLogger;
            this.dataLayerService = dataLayer;
            // The helper receives this service, so it can use the same session and loaders.
            this.DisplayContainerHelper = new TrendDisplayContainerHelper(this);
        }

        #endregion

        #region Access Methods

        /// <summary>
        /// Stays null until a caller sets it, and is passed unchanged to the display container
        /// helper.
        /// </summary>
        public string BaseDirectory { get; set; }

        public static event EventHandler BearingDataHelperRemoved;

        public static event EventHandler BearingDataHelperAdded;

        /// <summary>
        /// Exposes the live static list, not a copy, so callers see additions and removals from
        /// every instance.
        /// </summary>
        public static List<IBearingDataHelper> BearingDataHelpers => InternalBearingDataHelpers;

        public string DatabasePath { get; }

        public IBearingDataHelper BearingHelper
        {
            get
            {
                // The helper is created on first read. Clearing the shared list drops any helper
                // another instance registered, and the Added event is raised with this instance as
                // sender.
                if (this.bearingHelper == null)
                {
                    this.bearingHelper = new BearingDataHelper(this);
                    InternalBearingDataHelpers.Clear();
                    InternalBearingDataHelpers.Add(this.bearingHelper);
                    BearingDataHelperAdded?.Invoke(this, EventArgs.Empty);
                }
                return this.bearingHelper;
            }
            // Assigning does not touch the shared list or raise events. Assigning null makes the
            // next read create and register a fresh helper.
            set { this.bearingHelper = value; }
        }

        public IDataLayerService DataLayerService => dataLayerService;

        public DbTypes DbType { get; }

        public ISession CurrentSession => currentSession;

        /// <summary>
        /// Once the data layer exists, setting the logger also pushes it into the data layer,
        /// keeping both loggers in step.
        /// </summary>
        public IMessageLogger MessageLogger
        {
            get { return messageLogger; }
            set
            {
                messageLogger = value;
                if (dataLayerService != null)
                {
                    dataLayerService.MessageLogger = value;
                }
            }
        }

        private TrendDisplayContainerHelper DisplayContainerHelper { get; }
        #endregion

        #region Methods

        public void ContextChangeDelegate(ISession session)
        {
            // A session that is open is closed and disposed before being replaced. A non-null
            // session that is already closed is simply overwritten.
            if (currentSession != null && currentSession.IsOpen)
            {
                currentSession.Close();
                currentSession.Dispose();
                currentSession = null;
            }
            // Unregistering before CreateNewSession registers the handler again keeps a single
            // registration for this instance.
            sessionController.Remove(ContextChangeDelegate);
            currentSession = CreateNewSession(ContextChangeDelegate);
        }

        public bool CloseConnection()
        {
            // Returns true when there is no session or it is already closed, without unregistering
            // anything.
            if (currentSession == null || !currentSession.IsOpen) return true;
            // Unregistering first stops a later context change from creating a new session behind
            // the caller's back. The closed session object is kept, so OpenConnection still sees a
            // non-null session.
            sessionController.Remove(ContextChangeDelegate);
            currentSession.Close();
            return !currentSession.IsOpen;
        }

        public bool OpenConnection()
        {
            // After Dispose the session is null, so the connection cannot be reopened and false is
            // returned.
            if (this.currentSession == null)
            {
                return false;
            }
            if (this.currentSession.IsOpen)
            {
                this.currentSession.Close();
            }
            // This mirrors ContextChangeDelegate: unregister, then create a fresh session that
            // registers the handler again. The result reports whether that new session is open.
            this.sessionController.Remove(ContextChangeDelegate);
            this.currentSession = this.CreateNewSession(ContextChangeDelegate);
            return currentSession != null && currentSession.IsOpen;
        }

        public bool RemoveEntityFromCurrentSession(object entity)
        {
            if (this.CurrentSession == null)
            {
                return false;
            }
            // Evict detaches the entity, so this session no longer tracks its changes or writes
            // them on Flush. Entities that are not in the session return false and are left alone.
            if (this.CurrentSession.Contains(entity))
            {
                this.CurrentSession.Evict(entity);
                return true;
            }
            return false;
        }

        public bool Exists<T>(IList<NhRelationalObject> criteriaProperties)
            where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.Exists<T>(criteriaProperties, currentSession);
        }

        public void Flush()
        {
            // Does nothing when no session exists, for example after Dispose.
            currentSession?.Flush();
        }

        public T LoadEntity<T>(Guid currentGuid,
            LoadActiveOptions options = LoadActiveOptions.OnlyActive)
            where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.LoadEntity<T>(currentGuid, options, currentSession);
        }

        public T LoadEntity<T>(IList<NhRelationalObject> criteriaProperties, NhSortOrder sortOrder = NhSortOrder.Descending,
            string orderBy = null)
            where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.LoadEntity<T>(criteriaProperties, sortOrder, orderBy, currentSession);
        }

        public void PatchPrimaryKey(NhCurrentUuidEntity data)
        {
            dataLayerService.PatchPrimaryKey(data, currentSession);
        }

        public List<T> LoadEntities<T>(LoadActiveOptions options = LoadActiveOptions.OnlyActive)
            where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.LoadEntities<T>(options, currentSession);
        }

        public bool DeletePermanent<T>(IList<Guid> currentUuids, string tableName)
            where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.DeletePermanent<T>(currentUuids, tableName, currentSession);
        }

        public List<T> LoadEntities<T>(IList<NhRelationalObject> criteriaProperties,
            NhSortOrder sortOrder = NhSortOrder.Descending, string orderBy = null)
            where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.LoadEntities<T>(criteriaProperties, sortOrder, orderBy, currentSession);
        }

        public Dictionary<string, object> LoadProperties<T>(IList<NhRelationalObject> criteriaProperties,
            IList<string> loadProperties, NhSortOrder sortOrder = NhSortOrder.Descending, string orderBy = "")
            where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.LoadProperties<T>(criteriaProperties, loadProperties, sortOrder, orderBy, currentSession);
        }

        public List<Dictionary<string, object>> LoadPropertiesList<T>(IList<NhRelationalObject> criteriaProperties, IList<string> loadProperties, NhSortOrder sortOrder = NhSortOrder.Descending, string orderBy = null)
            where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.LoadPropertiesList<T>(criteriaProperties, loadProperties, sortOrder, orderBy, currentSession);
        }

        public long NumberOfEntities<T>(IList<NhRelationalObject> criteriaProperties)
            where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.NumberOfEntities<T>(criteriaProperties, currentSession);
        }

        /// <summary>
        /// The returned session is not stored in currentSession, so the caller owns it and must
        /// close it. The delegate is handed to the controller along with it.
        /// </summary>
        public ISession CreateNewSession(DatabaseNhContextChangedDelegate contextChangedDelegate)
        {
            return sessionController.CreateNewSession(contextChangedDelegate);
        }

        public IStatelessSession CreateNewStateLessSession(DatabaseNhContextChangedDelegate contextChangedDelegate)
        {
            return sessionController.CreateNewStateLessSession(contextChangedDelegate);
        }

        public bool SaveEntity<T>(T entity, TransactionMode mode)
            where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.SaveEntity<T>(entity, currentSession, mode);
        }

        public bool UpdateEntity<T>(T entity, TransactionMode mode) where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.UpdateEntity<T>(entity, currentSession, mode);
        }

        public bool UpdateEntities<T>(Dictionary<string, object> changeProperties,
            IList<NhRelationalObject> checkProperties,
            bool ownTransaction) where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.UpdateEntities<T>(changeProperties, checkProperties, ownTransaction, currentSession);
        }

        public bool InsertEntity<T>(T entity,
            TransactionMode mode) where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.InsertEntity<T>(entity, currentSession, mode);
        }

        public bool InsertEntity<T>(T entity, TransactionMode mode, bool generateId) where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.InsertEntity<T>(entity, currentSession, mode, generateId);
        }

        public bool InsertIfNotExists<T>(Dictionary<string, object> properties, string checkProperty,
            string tableName, bool ownTransaction) where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.InsertIfNotExists<T>(properties, checkProperty, tableName, ownTransaction, currentSession);
        }

        public int DeletePermanent<T>(IList<NhRelationalObject> criteriaProperties,
            TransactionMode mode) where T : NhCurrentUuidEntity, new()
        {
            return dataLayerService.DeletePermanent<T>(criteriaProperties, mode, currentSession);
        }

        public void SwitchMode(NhDatabaseMode mode)
        {
            dataLayerService.SwitchMode(mode, currentSession);
        }

        public void DeferForeignKeys()
        {
            dataLayerService.DeferForeignKeys(currentSession);
        }

        public string GetDataPath()
        {
            // Unlike DatabasePath, this reads the connection of the current session, so it follows
            // session replacements.
            if (this.CurrentSession?.Connection == null)
            {
                return string.Empty;
            }
            // The directory part of the data source is returned, for example a data source of
            // C:\data\store.db yields C:\data.
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder(this.CurrentSession.Connection.ConnectionString);
            return Path.GetDirectoryName(builder.DataSource);
        }

        /// <summary>
        /// Returns the measurement config window type.
        /// </summary>
        /// <param name="measurementConfigCurrentUuid">The measurement config current uuid.</param>
        public MeasurementConfigWindowType GetWindowTypeOfMeasurementConfig(Guid measurementConfigCurrentUuid)
        {
            List<NhRelationalObject> criteria = new List<NhRelationalObject>()
            { 
                new NhRelationalObject("CurrentUuid", measurementConfigCurrentUuid)
            };
            // Uses the criteria overload of LoadEntity with its default descending sort.
            NhMeasurementConfig measurementConfig = this.LoadEntity<NhMeasurementConfig>(criteria);
            // Falls back to NotDefined when the config is not found or has no window type.
            if (measurementConfig != null && measurementConfig.MeasurementConfigDetailsObject?.WindowType != null)
            {
                // GetValueOrDefault cannot fall back here, because the condition above already
                // excluded a null window type.
                return measurementConfig.MeasurementConfigDetailsObject.WindowType.GetValueOrDefault();
            }
            return MeasurementConfigWindowType.NotDefined;
        }

        /// <summary>
        /// Returns the save type configuration.
        /// </summary>
        /// <returns>The save type configuration.</returns>
        public NhConfigurationSaveType GetConfigByTimeStamp()
        {
            NhConfigurationSaveType returnResult = new NhConfigurationSaveType();
            // Only inactive characteristic value configs and maps are loaded, and no timestamp
            // filter is applied.
            List<NhCharacteristicValueConfig> charValues = this.LoadEntities<NhCharacteristicValueConfig>(LoadActiveOptions.OnlyInActive);
            List<NhCharacteristicValueConfigMeasurementConfigMap> charValueMaps =
                this.LoadEntities<NhCharacteristicValueConfigMeasurementConfigMap>(LoadActiveOptions.OnlyInActive);
            returnResult.Configuration = new NhConfigurationReadWriteType();
            // Bearings is returned as an empty object. Only the configuration part is filled.
            returnResult.Bearings = new NhBearingReadWriteType();
            returnResult.Configuration.CharacteristicValueConfigs = charValues;
            returnResult.Configuration.CharacteristicValueConfigMeasurementConfigMaps = charValueMaps;
            return returnResult;
        }

        public Guid GetCharacteristicValueConfig(Guid associatedTrend)
        {
            List<NhRelationalObject> criteriaProperties = new List<NhRelationalObject>()
            {
                new NhRelationalObject("CharacteristicValueConfigBaseUuid", associatedTrend)
            };
            List<NhTrendData> trends = this.LoadEntities<NhTrendData>(criteriaProperties);
            Guid charValueConfigUuid = Guid.Empty;
            // Keeps the trend with the latest LastTimeStamp. With stamps 10:00, 12:00 and 12:00,
            // the strict comparison keeps the first 12:00 trend. A trend stamped DateTime.MinValue
            // is never chosen. Guid.Empty is returned when nothing matches or the chosen trend has
            // no config guid.
            if (trends != null && trends.Count > 0)
            {
                DateTime date = DateTime.MinValue;
                foreach (NhTrendData trendData in trends)
                {
                    if (trendData.LastTimeStamp > date)
                    {
                        date = trendData.LastTimeStamp;
                        charValueConfigUuid = trendData.CharacteristicValueConfigGuid.GetValueOrDefault();
                    }
                }
            }
            return charValueConfigUuid;
        }

        public Guid GetUnitOfCharacteristicValueConfig(Guid baseUuid)
        {
            List<NhRelationalObject> criteriaProperties = new List<NhRelationalObject>()
            {
                new NhRelationalObject("CharacteristicValueConfigBaseUuid", baseUuid)
            };
            List<NhTrendData> trends = this.LoadEntities<NhTrendData>(criteriaProperties);
            if (trends != null && trends.Count > 0)
            {
                // Takes the unit from the first trend in the order the data layer returns under
                // the default descending sort, not from the newest trend as
                // GetCharacteristicValueConfig does.
                return trends[0].CharacteristicValueConfig.Unit;
            }

            // Guid.Empty doubles as the result for "no trend found".
            return Guid.Empty;
        }

        /// <summary>
        /// Returns the trend display container if the guid is existing in the trday container list.
        /// </summary>
        /// <param name="guid">The guid which should be existing.</param>
        /// <returns>TrendDisplayContainer if it is existing.</returns>
        public TrendDisplayContainer GetTrendDisplayContainer(Guid guid)
        {
            // BaseDirectory is forwarded as it stands and may still be null if no caller has set
            // it.
            return this.DisplayContainerHelper.GetTrendDisplayContainer(guid, this.BaseDirectory);
        }

        public void RemoveTrendDisplayContainer(Guid guid)
        {
            this.DisplayContainerHelper.RemoveTrendDisplayContainer(guid);
        }

        #endregion

        /// <summary>
        /// Disposes the connection.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only managed cleanup is done here, so a false argument does nothing.
            if (!disposing)
            {
                return;
            }

            // The helper is removed before the event is raised, so subscribers see the list
            // without it. The event fires even if this instance never created a helper.
            InternalBearingDataHelpers.Remove(this.bearingHelper);
            BearingDataHelperRemoved?.Invoke(this, EventArgs.Empty);
            this.DisplayContainerHelper?.Dispose();
            // CloseConnection unregisters the context handler before the session is disposed, so
            // the controller cannot replace the session during teardown.
            CloseConnection();
            this.currentSession?.Dispose();
            this.currentSession = null;
            // The injected controller and data layer are disposed here, so this service owns them
            // and they must not be shared with another live instance.
            this.sessionController?.Dispose();
            this.sessionController = null;
            this.dataLayerService?.Dispose();
        }
    }
}
