using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Database.Model.Exceptions;
using ElsaFen.LibInternal.Database.Writer.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using NHibernate;

namespace ElsaFen.LibInternal.Database.Writer.DataLayer
{
    /// <summary>
    /// Used by all Filemanager, Config and Import tools to sync with database
    /// </summary>
    public class NhDatabaseDataLayer : IBaseWriterDataLayer
    {
        /// <summary>
        /// Responsible for managing one to one relation saving by entity type
        /// Dictionary [Type] -> Dictionary [Map(MappedGuid1)] -> Dictionary [Map(MappedGuid2)] -> Guid of the already buffered entity map
        /// </summary>
        private readonly Dictionary<Type, Dictionary<Guid, Dictionary<Guid, Guid>>> savedMaps;
        /// <summary>
        /// Responsible for managing one to one relation saving by entity type
        /// Dictionary [Template.Guid] -> Dictionary [CharacteristicValueConfig.Guid] -> Dictionary [TempLateInputId] -> Guid of the template characteristic value config map
        /// </summary>
        private readonly Dictionary<Guid, Dictionary<Guid, Dictionary<string, Guid>>> savedTemplateCharacValueConfigMaps;
        /// <summary>
        /// Responsible for managing multiple saving
        /// </summary>
        private readonly Dictionary<Type, HashSet<Guid>> savedData;

        /// <summary>
        /// Constructor
        /// </summary>
        public NhDatabaseDataLayer()
        {
            savedData = new Dictionary<Type, HashSet<Guid>>();
            savedMaps = new Dictionary<Type, Dictionary<Guid, Dictionary<Guid, Guid>>>();
            savedTemplateCharacValueConfigMaps = new Dictionary<Guid, Dictionary<Guid, Dictionary<string, Guid>>>();
        }

        /// <summary>
        /// Stores the reference to the current data layer service for database storage
        /// </summary>
        public IDataManagementService DataLayerService { get; set; }

        /// <summary>
        /// Get / Sets the import data type
        /// </summary>
        public ImportDataType ImportDataType { get; set; }

        /// <summary>
        /// Get the current session connection string
        /// </summary>
        /// <returns>The connection string</returns>
        public string GetCurerrentSessionConnectionString()
        {
            // Empty string when there is no service, session or connection, so callers never get
            // null.
            return DataLayerService?.CurrentSession?.Connection != null
                ? DataLayerService.CurrentSession.Connection.ConnectionString
                : string.Empty;
        }

        /// <summary>
        /// Loads an entity by its criteria defined by its property dictionary
        /// </summary>
        /// <typeparam name="T">The entity type</typeparam>
        /// <param name="criteriaProperties">The properties as criteria</param>
        /// <param name="sortOrder">The sortOrder</param>
        /// <param name="orderBy">The order by parameter name</param>
        /// <returns>The loaded entity</returns>
        public T LoadEntity<T>(Dictionary<string, object> criteriaProperties, NhSortOrder sortOrder = NhSortOrder.Descending, string orderBy = null) where T : NhCurrentUuidEntity, new()
        {
            // Each dictionary entry becomes one criterion; an empty dictionary passes no criteria
            // through.
            var nhProperties = new List<NhRelationalObject>();
            foreach (var property in criteriaProperties)
            {
                nhProperties.Add(new NhRelationalObject(property.Key, property.Value));
            }

            return DataLayerService.LoadEntity<T>(nhProperties, sortOrder, orderBy);
        }

        /// <summary>
        /// Loads an entity by its criteria defined by its property dictionary with restricted properties
        /// </summary>
        /// <typeparam name="T">The entity type</typeparam>
        /// <param name="criteriaProperties">The properties as criteria</param>
        /// <param name="loadProperties">The properties to load</param>
        /// <returns>The loaded properties</returns>
        public Dictionary<string, object> LoadProperty<T>(Dictionary<string, object> criteriaProperties, IList<string> loadProperties) where T : NhCurrentUuidEntity, new()
        {
            var nhProperties = new List<NhRelationalObject>();
            foreach (var property in criteriaProperties)
            {
                nhProperties.Add(new NhRelationalObject(property.Key, property.Value));
            }

            // The sort order is fixed to descending here; callers cannot choose it.
            return DataLayerService.LoadProperties<T>(nhProperties, loadProperties, NhSortOrder.Descending);
        }

        /// <summary>
        /// Loads an entity list buy its criteria defined by its property dictionary
        /// </summary>
        /// <typeparam name="T">The entity type</typeparam>
        /// <param name="criteriaProperties">The properties as criteria</param>
        /// <returns>The loaded entity list</returns>
        public List<T> LoadEntityList<T>(Dictionary<string, object> criteriaProperties) where T : NhCurrentUuidEntity, new()
        {
            var nhProperties = new List<NhRelationalObject>();
            foreach (var property in criteriaProperties)
            {
                nhProperties.Add(new NhRelationalObject(property.Key, property.Value));
            }

            return DataLayerService.LoadEntities<T>(nhProperties);
        }

        /// <summary>
        /// Loads an entity list buy its criteria defined by its property dictionary
        /// </summary>
        /// <typeparam name="T">The entity type</typeparam>
        /// <param name="criteriaProperties">The properties as criteria</param>
        /// <param name="sortOrder">The sortOrder</param>
        /// <param name="orderBy">The order by parameter name</param>
        /// <returns>The loaded entity list</returns>
        public List<T> LoadEntities<T>(IList<NhRelationalObject> criteriaProperties, NhSortOrder sortOrder = NhSortOrder.Descending, string orderBy = null) where T : NhCurrentUuidEntity, new()
        {
            return DataLayerService.LoadEntities<T>(criteriaProperties, sortOrder, orderBy);
        }

        /// <summary>
        /// Returns the number of entities defined by a TLinq query
        /// </summary>
        /// <typeparam name="T">The entity's type to count</typeparam>
        /// <param name="criteriaProperties">The criteria properties defined by the TLinq query</param>
        /// <returns>The number of entities</returns>
        public long NumberOfEntities<T>(IList<NhRelationalObject> criteriaProperties) where T : NhCurrentUuidEntity, new()
        {
            return DataLayerService.NumberOfEntities<T>(criteriaProperties);
        }

        /// <summary>
        /// Returns the existence of entities defined by a TLinq query
        /// </summary>
        /// <typeparam name="T">The entity's type to check</typeparam>
        /// <param name="criteriaProperties">The criteria properties defined by the TLinq query</param>
        /// <returns>The existence</returns>
        public bool Exists<T>(IList<NhRelationalObject> criteriaProperties) where T : NhCurrentUuidEntity, new()
        {
            return DataLayerService.Exists<T>(criteriaProperties);
        }

        /// <summary>
        /// Saves an entity in the database
        /// </summary>
        /// <typeparam name="T">The type of the entity</typeparam>
        /// <param name="entity">The entity to save</param>
        public void Save<T>(T entity) where T : NhCurrentUuidEntity, new()
        {
            if (DataLayerService == null)
            {
                throw new NhDataLayerServiceException("DataLayerService is null");
            }

            // Save, InsertWithoutFlush and UpdateWithoutFlush all record the uuid before writing,
            // so IsBuffered reports the entity as buffered even if the write below fails and
            // throws.
            if (!savedData.ContainsKey(entity.GetType()))
            {
                savedData.Add(entity.GetType(), new HashSet<Guid> { entity.CurrentUuid });
            }
            else
            {
                savedData[entity.GetType()].Add(entity.CurrentUuid);
            }

            // The write runs with TransactionMode.UseSessionTransaction, so it joins the transaction
            // opened through BeginTransaction rather than committing on its own.
            if (!DataLayerService.SaveEntity(entity, TransactionMode.UseSessionTransaction))
            {
                throw new DatabaseDataLayerException($"Error while writing {entity.GetType().Name} with CurrentUuid {entity.CurrentUuid} in database!");
            }

            // Flush before Evict so pending SQL for this entity is sent while the session still
            // tracks it; evicting first would drop the unsent changes.
            DataLayerService.Flush();
            DataLayerService.CurrentSession.Evict(entity);
        }

        /// <summary>
        /// Inserts an entity in the database
        /// </summary>
        /// <typeparam name="T">The type of the entity</typeparam>
        /// <param name="entity">The entity to insert</param>
        public void Insert<T>(T entity) where T : NhCurrentUuidEntity, new()
        {
            // Insert and Update are the flushing variants; the WithoutFlush methods let callers
            // batch many writes and flush once through Flush.
            InsertWithoutFlush(entity);
            DataLayerService.Flush();
            DataLayerService.CurrentSession.Evict(entity);
        }

        /// <summary>
        /// Inserts an entity in the database without invoking a flush
        /// </summary>
        /// <typeparam name="T">The type of the entity</typeparam>
        /// <param name="entity">The entity to insert</param>
        /// <param name="generateId">Flag indicates whether an id should be generated and automatically set to the entity by the database</param>
        public void InsertWithoutFlush<T>(T entity, bool generateId = true) where T : NhCurrentUuidEntity, new()
        {
            if (DataLayerService == null)
            {
                throw new NhDataLayerServiceException("DataLayerService is null");
            }

            if (!savedData.ContainsKey(entity.GetType()))
            {
                savedData.Add(entity.GetType(), new HashSet<Guid> { entity.CurrentUuid });
            }
            else
            {
                savedData[entity.GetType()].Add(entity.CurrentUuid);
            }

            if (!DataLayerService.InsertEntity(entity, TransactionMode.UseSessionTransaction, generateId))
            {
                throw new DatabaseDataLayerException($"Error while writing {entity.GetType().Name} with CurrentUuid {entity.CurrentUuid} in database!");
            }
        }

        /// <summary>
        /// Updates an entity in the database
        /// </summary>
        /// <typeparam name="T">The type of the entity</typeparam>
        /// <param name="entity">The entity to update</param>
        public void Update<T>(T entity) where T : NhCurrentUuidEntity, new()
        {
            UpdateWithoutFlush(entity);
            DataLayerService.Flush();
            DataLayerService.CurrentSession.Evict(entity);
        }

        /// <summary>
        /// Updates an entity in the database without invoking a flush
        /// </summary>
        /// <typeparam name="T">The type of the emtity</typeparam>
        /// <param name="entity">The entity to update</param>
        public void UpdateWithoutFlush<T>(T entity) where T : NhCurrentUuidEntity, new()
        {
            if (DataLayerService == null)
            {
                throw new NhDataLayerServiceException("DataLayerService is null");
            }

            if (!savedData.ContainsKey(entity.GetType()))
            {
                savedData.Add(entity.GetType(), new HashSet<Guid> { entity.CurrentUuid });
            }
            else
            {
                savedData[entity.GetType()].Add(entity.CurrentUuid);
            }

            if (!DataLayerService.UpdateEntity(entity, TransactionMode.UseSessionTransaction))
            {
                throw new DatabaseDataLayerException($"Error while writing {entity.GetType().Name} with CurrentUuid {entity.CurrentUuid} in database!");
            }
        }

        /// <summary>
        /// Starts a transaction
        /// </summary>
        /// <returns>The transaction</returns>
        public ITransaction BeginTransaction()
        {
            // All buffers start empty for each transaction so dedup state never leaks between
            // transactions.
            savedData.Clear();
            savedMaps.Clear();
            savedTemplateCharacValueConfigMaps.Clear();

            return DataLayerService.CurrentSession.BeginTransaction();
        }

        /// <summary>
        /// Stops a transaction
        /// </summary>
        public void EndTransaction()
        {
            // Only savedData is cleared; savedMaps keeps its entries until the next
            // BeginTransaction.
            if (savedData.Count > 0)
            {
                savedData.Clear();
            }

            // only perform flushing and session clearing for sqlite
            // otherwise we only need one transaction for all entities before database transaction is closing
            if (DataLayerService.DbType == DbTypes.SmartUtilityDatabase)
            {
                DataLayerService.CurrentSession.Flush();
                DataLayerService.CurrentSession.Clear();
            }
        }

        /// <summary>
        /// Removes an entity from the current session
        /// </summary>
        /// <param name="entity">The entity to evict</param>
        public void Evict(NhCurrentUuidEntity entity)
        {
            // Only entities the session tracks are removed, so evicting a detached entity is a
            // no-op instead of a session error.
            if (DataLayerService.CurrentSession.Contains(entity))
            {
                DataLayerService.RemoveEntityFromCurrentSession(entity);
            }
        }

        /// <summary>
        /// Updates an entity in the database
        /// </summary>
        /// <typeparam name="T">The entity type</typeparam>
        /// <param name="updateProperties">The properties to update</param>
        /// <param name="whereProperties">The criteria properties (where)</param>
        public void Update<T>(Dictionary<string, object> updateProperties, Dictionary<string, object> whereProperties) where T : NhCurrentUuidEntity, new()
        {
            // Converts the where dictionary to criteria and delegates, so both overloads run the
            // same bulk update.
            var nhProperties = new List<NhRelationalObject>();
            foreach (var property in whereProperties)
            {
                nhProperties.Add(new NhRelationalObject(property.Key, property.Value));
            }

            Update<T>(updateProperties, nhProperties);
        }

        /// <summary>
        /// Updates an entity in the database
        /// </summary>
        /// <typeparam name="T">The entity type</typeparam>
        /// <param name="updateProperties">The properties to update</param>
        /// <param name="whereProperties">The criteria properties (where)</param>
        public void Update<T>(Dictionary<string, object> updateProperties, IList<NhRelationalObject> whereProperties) where T : NhCurrentUuidEntity, new()
        {
            // This bulk update does not touch savedData, so entities changed here are not marked
            // as buffered.
            DataLayerService.UpdateEntities<T>(updateProperties, whereProperties, false);
        }

        /// <summary>
        /// Log an exception to file and database
        /// </summary>
        /// <param name="errorMessage">The error message</param>
        /// <param name="ex">The exception</param>
        public void LogEx(string errorMessage, Exception ex)
        {
            DataLayerService.MessageLogger.LogEx(errorMessage, ex, true);
        }

        /// <summary>
        /// Logs a message to file and database
        /// </summary>
        /// <param name="loggerLevel">The logger level</param>
        /// <param name="message">The message</param>
        public void LogMessage(LoggerLevels loggerLevel, object message)
        {
            DataLayerService.MessageLogger.Log(loggerLevel, message);
        }

        /// <summary>
        /// Patches the current primary key so that it has the same value e.g. CurrentId == CurrentUuid or vice versa
        /// </summary>
        /// <param name="data">The data to patch</param>
        public void PatchPrimaryKey(NhCurrentUuidEntity data)
        {
            DataLayerService.PatchPrimaryKey(data);
        }

        /// <summary>
        /// Returns the result of an entity is already in to save buffer
        /// </summary>
        /// <param name="entity">The entity to check</param>
        /// <returns>The result of buffer operation</returns>
        public bool IsBuffered(NhCurrentUuidEntity entity)
        {
            // Patching first keeps CurrentId and CurrentUuid consistent before the uuid is used as
            // the buffer key.
            PatchPrimaryKey(entity);

            // Entities flagged MustLoadFromDatabase are always reported as buffered and are never
            // recorded, so callers skip writing them.
            if (!entity.MustLoadFromDatabase)
            {
                if (!savedData.ContainsKey(entity.GetType()))
                {
                    savedData.Add(entity.GetType(), new HashSet<Guid>());
                }

                // Check and record happen together: the first call for a type and uuid returns
                // false and marks it, so only that first call leads to a write; every later call
                // in the same transaction returns true.
                if (!savedData[entity.GetType()].Contains(entity.CurrentUuid))
                {
                    savedData[entity.GetType()].Add(entity.CurrentUuid);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the result is map is already in buffer
        /// </summary>
        /// <param name="entity">The map to check</param>
        /// <returns>The result</returns>
        public bool IsBufferedMap(NhCurrentUuidEntity entity)
        {
            // Template characteristic value config maps need TemplateInputId as a third key, so
            // they use a separate buffer instead of the two guid key.
            var entityMap = entity as NhTemplateCharacteristicValueConfigMap;
            if (entityMap != null)
            {
                return IsBufferedTemplateCharacValueConfigMap(entityMap);
            }

            var isBuffered = true;

            // get the mapping guids
            var mappingGuid1 = Guid.Empty;
            var mappingGuid2 = Guid.Empty;
            GetMappingGuids(entity, ref mappingGuid1, ref mappingGuid2);

            // check if the entity guids are already buffered
            if (!savedMaps.ContainsKey(entity.GetType()))
            {
                isBuffered = false;
            }
            else if (!savedMaps[entity.GetType()].ContainsKey(mappingGuid1))
            {
                isBuffered = false;
            }
            else if (!savedMaps[entity.GetType()][mappingGuid1].ContainsKey(mappingGuid2))
            {
                isBuffered = false;
            }
            else
            {
                // we have to set the correct existimg uuid from buffer to keep consistancy
                entity.CurrentUuid = savedMaps[entity.GetType()][mappingGuid1][mappingGuid2];
            }

            // Runs after any uuid replacement so the patched primary key matches the uuid taken
            // from the buffer, not the one the caller set.
            PatchPrimaryKey(entity);

            return isBuffered;
        }

        /// <summary>
        /// Bufferes an map
        /// </summary>
        /// <param name="entity">The map to buffer</param>
        public void BufferMap(NhCurrentUuidEntity entity)
        {
            // Must route to the same buffer that IsBufferedMap checks for this type, or lookups
            // would never hit.
            var entityMap = entity as NhTemplateCharacteristicValueConfigMap;
            if (entityMap != null)
            {
                BufferTemplateCharacValueConfMap(entityMap);
                return;
            }

            // get the mapping guids
            var mappingGuid1 = Guid.Empty;
            var mappingGuid2 = Guid.Empty;
            GetMappingGuids(entity, ref mappingGuid1, ref mappingGuid2);

            // check if the entity guids are already buffered
            if (!savedMaps.ContainsKey(entity.GetType()))
            {
                savedMaps.Add(entity.GetType(), new Dictionary<Guid, Dictionary<Guid, Guid>>());
            }

            if (!savedMaps[entity.GetType()].ContainsKey(mappingGuid1))
            {
                savedMaps[entity.GetType()].Add(mappingGuid1, new Dictionary<Guid, Guid>());
            }

            // An existing pair is never overwritten: the first map buffered for a pair fixes the
            // uuid that later duplicates receive.
            if (!savedMaps[entity.GetType()][mappingGuid1].ContainsKey(mappingGuid2))
            {
                // ensure a valid guid is set
                if (entity.CurrentUuid == Guid.Empty)
                {
                    entity.CurrentUuid = Guid.NewGuid();
                }

                savedMaps[entity.GetType()][mappingGuid1].Add(mappingGuid2, entity.CurrentUuid);
            }
        }

        /// <summary>
        /// Performs a flush on the datbase layer
        /// </summary>
        public void Flush()
        {
            DataLayerService.Flush();
        }

        #region helpers

        /// <summary>
        /// Buffers a template characteristic value config map
        /// </summary>
        /// <param name="entity">The map to buffer</param>
        private void BufferTemplateCharacValueConfMap(NhTemplateCharacteristicValueConfigMap entity)
        {
            // Template and CharacteristicValueConfig must be set; their uuids form the first two
            // levels of the key.
            var templateGuid = entity.Template.CurrentUuid;
            var characValueConfigGuid = entity.CharacteristicValueConfig.CurrentUuid;

            if (!savedTemplateCharacValueConfigMaps.ContainsKey(templateGuid))
            {
                savedTemplateCharacValueConfigMaps.Add(templateGuid, new Dictionary<Guid, Dictionary<string, Guid>>());
            }

            if (!savedTemplateCharacValueConfigMaps[templateGuid].ContainsKey(characValueConfigGuid))
            {
                savedTemplateCharacValueConfigMaps[templateGuid].Add(characValueConfigGuid, new Dictionary<string, Guid>());
            }

            if (!savedTemplateCharacValueConfigMaps[templateGuid][characValueConfigGuid].ContainsKey(entity.TemplateInputId))
            {
                // ensure a valid guid is set
                if (entity.CurrentUuid == Guid.Empty)
                {
                    if (entity.CurrentId == 0)
                    {
                        entity.CurrentUuid = Guid.NewGuid();
                    }
                    else
                    {
                        PatchPrimaryKey(entity);
                    }
                }

                savedTemplateCharacValueConfigMaps[templateGuid][characValueConfigGuid].Add(entity.TemplateInputId, entity.CurrentUuid);
            }
        }

        /// <summary>
        /// Checks if a template characteristic value config map is already buffered
        /// </summary>
        /// <param name="entity">The map to check</param>
        /// <returns>The result</returns>
        private bool IsBufferedTemplateCharacValueConfigMap(NhTemplateCharacteristicValueConfigMap entity)
        {
            var isBuffered = true;
            var templateGuid = entity.Template.CurrentUuid;
            var characValueConfigGuid = entity.CharacteristicValueConfig.CurrentUuid;

            // check if the entity guids are already buffered
            if (!savedTemplateCharacValueConfigMaps.ContainsKey(templateGuid))
            {
                isBuffered = false;
            }
            else if (!savedTemplateCharacValueConfigMaps[templateGuid].ContainsKey(characValueConfigGuid))
            {
                isBuffered = false;
            }
            else if (!savedTemplateCharacValueConfigMaps[templateGuid][characValueConfigGuid].ContainsKey(entity.TemplateInputId))
            {
                isBuffered = false;
            }
            else
            {
                // we have to set the correct existimg uuid from buffer to keep consistancy
                entity.CurrentUuid = savedTemplateCharacValueConfigMaps[templateGuid][characValueConfigGuid][entity.TemplateInputId];
            }

            // Runs after the uuid may have been replaced, so CurrentId and CurrentUuid agree with
            // the buffered identity.
            PatchPrimaryKey(entity);

            return isBuffered;
        }

        /// <summary>
        /// Gets mapping guids
        /// </summary>
        /// <param name="entity">The entity</param>
        /// <param name="mappingGuid1">The first mapping guid</param>
        /// <param name="mappingGuid2">The second mapping guid</param>
        private void GetMappingGuids(NhCurrentUuidEntity entity, ref Guid mappingGuid1, ref Guid mappingGuid2)
        {
            var bearingFavouriteBearingMap = entity as NhBearingFavouriteBearingMap;
            if (bearingFavouriteBearingMap != null)
            {
                mappingGuid1 = bearingFavouriteBearingMap.BearingFavourite.CurrentUuid;
                mappingGuid2 = bearingFavouriteBearingMap.Bearing.CurrentUuid;
            }

            var characteristicValueDataMeasurementDataMap = entity as NhCharacteristicValueDataMeasurementDataMap;
            if (characteristicValueDataMeasurementDataMap != null)
            {
                mappingGuid1 = characteristicValueDataMeasurementDataMap.CharacteristicValueData.CurrentUuid;
                mappingGuid2 = characteristicValueDataMeasurementDataMap.MeasurementData.CurrentUuid;
            }

            var characteristicValueConfigCharacteristicValueConfigMap = entity as NhCharacteristicValueConfigCharacteristicValueConfigMap;
            if (characteristicValueConfigCharacteristicValueConfigMap != null)
            {
                mappingGuid1 = characteristicValueConfigCharacteristicValueConfigMap.ChildCharacteristicValueConfig.CurrentUuid;
                mappingGuid2 = characteristicValueConfigCharacteristicValueConfigMap.ParentCharacteristicValueConfig.CurrentUuid;
            }

            var characteristicValueConfigMeasurementConfigMap = entity as NhCharacteristicValueConfigMeasurementConfigMap;
            if (characteristicValueConfigMeasurementConfigMap != null)
            {
                mappingGuid1 = characteristicValueConfigMeasurementConfigMap.CharacteristicValueConfig.CurrentUuid;
                mappingGuid2 = characteristicValueConfigMeasurementConfigMap.MeasurementConfig.CurrentUuid;
            }

            var deviceMachineMap = entity as NhDeviceMachineMap;
            if (deviceMachineMap != null)
            {
                mappingGuid1 = deviceMachineMap.Device.CurrentUuid;
                mappingGuid2 = deviceMachineMap.Machine.CurrentUuid;
            }

            var importIncidentsStructureMachineDeviceMap = entity as NhImportIncidentsStructureMachineDeviceMap;
            if (importIncidentsStructureMachineDeviceMap != null)
            {
                mappingGuid1 = importIncidentsStructureMachineDeviceMap.ImportIncident.CurrentUuid;
                mappingGuid2 = importIncidentsStructureMachineDeviceMap.Structure.CurrentUuid;
            }

            var jobConfigTriggerMap = entity as NhJobConfigTriggerMap;
            if (jobConfigTriggerMap != null)
            {
                mappingGuid1 = jobConfigTriggerMap.JobConfig.CurrentUuid;
                mappingGuid2 = jobConfigTriggerMap.Trigger.CurrentUuid;
            }

            var jobConfigValidatorMap = entity as NhJobConfigValidatorMap;
            if (jobConfigValidatorMap != null)
            {
                mappingGuid1 = jobConfigValidatorMap.JobConfig.CurrentUuid;
                mappingGuid2 = jobConfigValidatorMap.Validator.CurrentUuid;
            }

            var machineBearingMap = entity as NhMachineBearingMap;
            if (machineBearingMap != null)
            {
                mappingGuid1 = machineBearingMap.Machine.CurrentUuid;
                mappingGuid2 = machineBearingMap.Bearing.CurrentUuid;
            }

            // This branch is unreachable through IsBufferedMap and BufferMap, which divert this
            // type to the three key buffer first.
            var templateCharacteristicValueConfigMap = entity as NhTemplateCharacteristicValueConfigMap;
            if (templateCharacteristicValueConfigMap != null)
            {
                mappingGuid1 = templateCharacteristicValueConfigMap.Template.CurrentUuid;
                mappingGuid2 = templateCharacteristicValueConfigMap.CharacteristicValueConfig.CurrentUuid;
            }

            var templateTEmplateMap = entity as NhTemplateTemplateMap;
            if (templateTEmplateMap != null)
            {
                mappingGuid1 = templateTEmplateMap.ChildTemplate.CurrentUuid;
                mappingGuid2 = templateTEmplateMap.ParentTemplate.CurrentUuid;
            }

            var userGroupActionCatalogMap = entity as NhUserGroupActionCatalogMap;
            if (userGroupActionCatalogMap != null)
            {
                mappingGuid1 = userGroupActionCatalogMap.UserGroup.CurrentUuid;
                mappingGuid2 = userGroupActionCatalogMap.ActionCatalog.CurrentUuid;
            }

            var userUserMap = entity as NhUserUserMap;
            if (userUserMap != null)
            {
                mappingGuid1 = userUserMap.DeviceUser.CurrentUuid;
                mappingGuid2 = userUserMap.User.CurrentUuid;
            }
        }

        #endregion
    }
}
