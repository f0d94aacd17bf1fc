using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using NHibernate;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// Provides DML (Data Manipulation Language) for the O-Switch with NHibernate.
    /// </summary>
    public interface IDataManagementService : IDisposable
    {
        /// <summary>
        /// Gets the database type.
        /// </summary>
        /// <value>
        /// The database type.
        /// </value>
        DbTypes DbType { get; }

        /// <summary>
        /// Gets the current ISession for this instance.
        /// </summary>
        /// <value>
        /// The current session.
        /// </value>
        ISession CurrentSession { get; }

        /// <summary>
        /// Gets the data layer service.
        /// </summary>
        /// <value>
        /// The data layer service.
        /// </value>
        IDataLayerService DataLayerService { get; }

        /// <summary>
        /// Gets or sets the message logger.
        /// </summary>
        /// <value>
        /// The message logger.
        /// </value>
        IMessageLogger MessageLogger { get; set; }

        /// <summary>
        /// Gets or sets the bearing helper.
        /// </summary>
        /// <value>
        /// The bearing helper.
        /// </value>
        IBearingDataHelper BearingHelper { get; set; }

        /// <summary>
        /// Gets the database path.
        /// </summary>
        /// <value>
        /// The database path.
        /// </value>
        string DatabasePath { get; }

        /// <summary>
        /// Context changes the delegate.
        /// </summary>
        /// <param name="session">The session.</param>
        void ContextChangeDelegate(ISession session);

        /// <summary>
        /// Closes the connection.
        /// </summary>
        /// <returns></returns>
        bool CloseConnection();

        /// <summary>
        /// Opens the connection.
        /// </summary>
        /// <returns></returns>
        bool OpenConnection();

        /// <summary>
        /// Removes the entity from this instance.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        bool RemoveEntityFromCurrentSession(object entity);

        /// <summary>
        /// Determines whether an enntity of the specified type exists in the session data.
        /// </summary>
        /// <typeparam name="T">Encntity type.</typeparam>
        /// <param name="criteriaProperties">The criteriaproperties.</param>
        /// <returns>
        ///   <c>true</c> if any entity of the type <typeparamref name="T"/> exists; otherwise, <c>false</c>.
        /// </returns>
        bool Exists<T>(IList<NhRelationalObject> criteriaProperties) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Flushes this instance.
        /// </summary>
        void Flush();

        /// <summary>
        /// Loads the entity with the specified current guid.
        /// </summary>
        /// <typeparam name="T">Entity type.</typeparam>
        /// <param name="currentGuid">The current unique identifier.</param>
        /// <param name="options">The options.</param>
        /// <returns>Entity with specified guid.</returns>
        T LoadEntity<T>(Guid currentGuid, LoadActiveOptions options = LoadActiveOptions.OnlyActive) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Loads all entities of type <typeparamref name="T"/> from the database.
        /// </summary>
        /// <typeparam name="T">Type of a persistence entity.</typeparam>
        /// <param name="options">The options.</param>
        /// <returns>List of loaded entities.</returns>
        List<T> LoadEntities<T>(LoadActiveOptions options = LoadActiveOptions.OnlyActive) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Loads the property values with the specified model.
        /// </summary>
        /// <typeparam name="T">Type of the entity.</typeparam>
        /// <param name="criteriaProperties">The criteriaproperties.</param>
        /// <param name="loadProperties">The property names to load.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="orderBy">The order by.</param>
        /// <returns>Dictionary of the loaded property names and values.</returns>
        Dictionary<string, object> LoadProperties<T>(IList<NhRelationalObject> criteriaProperties, IList<string> loadProperties,
            NhSortOrder sortOrder = NhSortOrder.Unspecified, string orderBy = null) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Loads the properties list with the specified criteriaproperties.
        /// </summary>
        /// <typeparam name="T">Type of the entity.</typeparam>
        /// <param name="criteriaProperties">The criteriaproperties.</param>
        /// <param name="loadProperties">The _load properties.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="orderBy">The order by.</param>
        /// <returns>Dictionary of the loaded property names and values.</returns>
        List<Dictionary<string, object>> LoadPropertiesList<T>(IList<NhRelationalObject> criteriaProperties, IList<string> loadProperties,
                NhSortOrder sortOrder = NhSortOrder.Unspecified, string orderBy = null) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Gets the number of entities for a particular <see cref="TrendType"/>, if no criteria properties specified.
        /// </summary>
        /// <param name="criteriaProperties"></param>
        /// <returns><see cref="long"/> value representing the number of stored entities.</returns>
        /// <exception cref="ArgumentException">Thrown when criteria properties are specified in the wrong order.</exception>
        long NumberOfEntities<T>(IList<NhRelationalObject> criteriaProperties) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Saves or updates a persistance entity, depending on the entity value for <see cref="NhCurrentUuidEntity.ExistsInDataBase"/>
        /// </summary>
        /// <typeparam name="T">Type of a persistence entity in the database.</typeparam>
        /// <param name="entity">The entity. If null, nothing happens.</param>
        /// <param name="mode"> Defines, if saving should be done in its own transaction or in a shared transaction.</param>
        /// <returns>True, if saving succeeded, otherwise false.</returns>
        bool SaveEntity<T>(T entity, TransactionMode mode) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Updates a persistence entity in the database.
        /// </summary>
        /// <typeparam name="T">Type of the entity</typeparam>
        /// <param name="entity">Entity to update</param>
        /// <param name="mode"> Defines, if saving should be done in its own transaction or in a shared transaction.</param>
        /// <returns>True, if update succeeded, otherwise false.</returns>
        bool UpdateEntity<T>(T entity, TransactionMode mode) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Changes the properties in all entities which fit the check properties.
        /// </summary>
        /// <typeparam name="T">Type of entity</typeparam>
        /// <param name="changeProperties">Dictionary of properties to change with their new values.</param>
        /// <param name="checkProperties">List of properties which are used to find entities to change.</param>
        /// <param name="ownTransaction">If true, a new transaction is used to execute the update. Otherwise an existing transaction is used (if existing).</param>
        /// <returns>True, if updates succeeds, otherwise false.</returns>
        bool UpdateEntities<T>(Dictionary<string, object> changeProperties, IList<NhRelationalObject> checkProperties, bool ownTransaction)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Inserts an entity to the database, regardless of whether a corresponding entity already exists in the database.
        /// </summary>
        /// <typeparam name="T">Entity type</typeparam>
        /// <param name="entity">Entity to insert.</param>
        /// <param name="mode"> Defines, if saving should be done in its own transaction or in a shared transaction.</param>
        /// <returns></returns>
        bool InsertEntity<T>(T entity, TransactionMode mode) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Inserts an entity to the database, regardless of whether a corresponding entity already exists in the database.
        /// </summary>
        /// <typeparam name="T">Entity type</typeparam>
        /// <param name="entity">Entity to insert.</param>
        /// <param name="mode"> Defines, if saving should be done in its own transaction or in a shared transaction.</param>
        /// <param name="generateId"> Defines, if a new 'CurrentUuid' should be generated or the preexisting should be used.</param>
        /// <returns></returns>
        bool InsertEntity<T>(T entity, TransactionMode mode, bool generateId) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Inserts an entity to the database, unless a corresponding entities already exist in the database.
        /// </summary>
        /// <typeparam name="T">Entity type</typeparam>
        /// <param name="properties">Dictionary of properties to insert.</param>
        /// <param name="checkProperty">Proprty to check</param>
        /// <param name="tableName">Table in the database to insert</param>
        /// <param name="ownTransaction">If true, a new transaction is used to execute the update. Otherwise an existing transaction is used (if existing).</param>
        /// <returns></returns>
        bool InsertIfNotExists<T>(Dictionary<string, object> properties, string checkProperty, string tableName, bool ownTransaction)
            where T : NhCurrentUuidEntity, new();
        
        /// <summary>
        /// Deletes a persistence entity from the database.
        /// </summary>
        /// <typeparam name="T">Type if the entity</typeparam>
        /// <param name="criteriaProperties">The criteriaproperties.</param>
        /// <param name="mode"> Defines, if saving should be done in its own transaction or in a shared transaction.</param>
        /// <returns>
        /// The number of affected lines in the database.
        /// </returns>
        int DeletePermanent<T>(IList<NhRelationalObject> criteriaProperties, TransactionMode mode)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Deletes the persistence entity permanentliy.
        /// </summary>
        /// <typeparam name="T">Type if the entity</typeparam>
        /// <param name="currentUuids">the uuids to delete</param>
        /// <param name="tableName">Table in the database to delete</param>
        /// <returns></returns>
        bool DeletePermanent<T>(IList<Guid> currentUuids, string tableName) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Loads all entities from the database with the specified model.
        /// </summary>
        /// <typeparam name="T">Entity type</typeparam>
        /// <param name="criteriaProperties">The criteriaproperties.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="orderBy">The order by.</param>
        /// <returns>List of all entities with the specified model.</returns>
        List<T> LoadEntities<T>(IList<NhRelationalObject> criteriaProperties, NhSortOrder sortOrder = NhSortOrder.Unspecified, string orderBy = null)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Loads the entity with the specified model.
        /// </summary>
        /// <typeparam name="T">Entity type</typeparam>
        /// <param name="criteriaProperties">The criteriaproperties.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="orderBy">The order by.</param>
        /// <returns>Entity with specified model.</returns>
        T LoadEntity<T>(IList<NhRelationalObject> criteriaProperties, NhSortOrder sortOrder = NhSortOrder.Unspecified, string orderBy = null)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Patches the primary key.
        /// </summary>
        /// <param name="data">The data.</param>
        void PatchPrimaryKey(NhCurrentUuidEntity data);

        /// <summary>
        /// Switches the mode.
        /// </summary>
        /// <param name="mode"></param>
        void SwitchMode(NhDatabaseMode mode);

        /// <summary>
        /// Defer Foreign Key Check in Sqlite DB
        /// </summary>
        void DeferForeignKeys();

        /// <summary>
        /// Gets the data path.
        /// </summary>
        /// <returns></returns>
        string GetDataPath();

        /// <summary>
        /// Gets the config by time stamp.
        /// </summary>
        /// <returns></returns>
        NhConfigurationSaveType GetConfigByTimeStamp();

        /// <summary>
        /// Gets the characteristic value config.
        /// </summary>
        /// <param name="associatedTrend">The associated trend.</param>
        /// <returns></returns>
        Guid GetCharacteristicValueConfig(Guid associatedTrend);

        /// <summary>
        /// Gets the characteristic value unit.
        /// </summary>
        Guid GetUnitOfCharacteristicValueConfig(Guid baseUuid);

        /// <summary>
        /// Gets the window typ eof measurement configuration 
        /// </summary>
        /// <param name="measurementConfigCurrentUuid">The GUID of the measurement configuration data set.</param>
        /// <returns>
        /// The window type.
        /// </returns>
        MeasurementConfigWindowType GetWindowTypeOfMeasurementConfig(Guid measurementConfigCurrentUuid);

        /// <summary>
        /// Gets the trend display container.
        /// </summary>
        /// <param name="guid">The unique identifier.</param>
        /// <returns></returns>
        TrendDisplayContainer GetTrendDisplayContainer(Guid guid);

        /// <summary>
        /// Removes the trend display container.
        /// </summary>
        /// <param name="guid">The unique identifier.</param>
        void RemoveTrendDisplayContainer(Guid guid);
    }
}
