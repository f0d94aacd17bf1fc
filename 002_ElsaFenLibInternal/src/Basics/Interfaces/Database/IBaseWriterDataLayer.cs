using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using NHibernate;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    #region -----Delegates-----

    /// <summary>
    /// Tells listeners which NHibernate session is now the current one.
    /// </summary>
    public delegate void DatabaseNhContextChangedDelegate(ISession session);

    #endregion


    /// <summary>
    /// Data layer that holds its own session and transaction for writing imported data.
    /// </summary>
    public interface IBaseWriterDataLayer
    {
        #region -----Public Properties-----

        /// <summary>
        /// The kind of import this writer is handling.
        /// </summary>
        ImportDataType ImportDataType { get; set; }
        #endregion

        #region -----Transactions-----

        /// <summary>
        /// Begins a transaction, starts up the session and opens it.
        /// </summary>
        /// <remarks>
        /// Call EndTransaction() to end the transaction and close the session.
        /// </remarks>
        ITransaction BeginTransaction();


        /// <summary>
        /// Commit the transaction if a transaction is active. If not, close the session for this dataconnection.
        /// </summary>
        /// <exception cref="NhInternalException">When a session for this dataconnection hasn't been opened..</exception>
        /// <remarks>
        /// Call BeginTransaction() before calling this function.
        /// </remarks>
        void EndTransaction();

        #endregion

        #region -----Helper Methods-----

        /// <summary>
        /// Flush session to be able to read from session.
        /// </summary>
        void Flush();

        /// <summary>
        /// Returns the connection string of the session that is open now.
        /// </summary>
        string GetCurerrentSessionConnectionString();

        #endregion

        #region -----Load and Save Entities-----

        /// <summary>
        /// Load Single Entity from database.
        /// </summary>
        T LoadEntity<T>(
            Dictionary<string, object> criteriaProperties,
            NhSortOrder sortOrder = NhSortOrder.Unspecified,
            string orderBy = null)
            where T : NhCurrentUuidEntity, new();


        /// <summary>
        /// Load a single property of an entity. Criteria is not a prerequisite for query.
        /// </summary>
        /// <remarks>Used for performance improvement. Do not use to load entries for grids as its
        /// not a complete entity.</remarks>
        Dictionary<string, object> LoadProperty<T>(
            Dictionary<string, object> criteriaProperties,
            IList<string> loadProperties)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Query if the given entity is on the buffer list.
        /// </summary>
        /// <param name="entity"> The entity.</param>
        /// <returns>
        /// True if buffered, false if not.
        /// </returns>
        bool IsBuffered(NhCurrentUuidEntity entity);

        /// <summary>
        /// Buffer map.
        /// </summary>
        /// <param name="entity"> The entity.</param>
        void BufferMap(NhCurrentUuidEntity entity);

        /// <summary>
        /// Is buffered map.
        /// </summary>
        /// <param name="entity"> The entity.</param>
        /// <returns>
        /// True if it meets the criteria, false if not.
        /// </returns>
        bool IsBufferedMap(
            NhCurrentUuidEntity entity);

        /// <summary>
        /// Load a list of entities from database.
        /// </summary>
        List<T> LoadEntityList<T>(Dictionary<string, object> criteriaProperties) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Load a list of entities from database using relational operators.
        /// </summary>
        List<T> LoadEntities<T>(
            IList<NhRelationalObject> criteriaProperties,
            NhSortOrder sortOrder = NhSortOrder.Unspecified,
            string orderBy = null)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Counts matching rows without loading the entities.
        /// </summary>
        long NumberOfEntities<T>(IList<NhRelationalObject> criteriaProperties)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Only checks whether a match exists, which is cheaper than loading or counting when the
        /// number is not needed.
        /// </summary>
        bool Exists<T>(IList<NhRelationalObject> criteriaProperties)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Save method inserts or updates a record.
        /// </summary>
        void Save<T>(T entity) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Insert method. 
        /// </summary>
        void Insert<T>(T entity) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Insert method without flush.
        /// !!! This function is NOT THREAD_SAVE !!!
        /// </summary>
        void InsertWithoutFlush<T>(T entity, bool generateId = true) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Update method. 
        /// </summary>
        void Update<T>(T entity) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Discard changes for the entity in the Hibernate Session context.
        /// This function should be called when an action has failed and
        /// the data for an other context(e. g. the view model) is to be updated.
        /// </summary>
        /// <param name="entity">The entity discard changes for.</param>
        void Evict(NhCurrentUuidEntity entity);

        /// <summary>
        /// Write update query.
        /// </summary>
        void Update<T>(Dictionary<string, object> updateProperties, Dictionary<string, object> whereProperties)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Write update query.
        /// </summary>
        void Update<T>(Dictionary<string, object> updateProperties, IList<NhRelationalObject> whereProperties)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Log error message.
        /// </summary>
        void LogEx(string errorMessage, Exception ex);

        /// <summary>
        /// Log error message.
        /// </summary>
        void LogMessage(LoggerLevels loggerLevel, object message);

        /// <summary>
        /// Adjusts the primary key of an entity that is already loaded, within this layer's own
        /// session.
        /// </summary>
        void PatchPrimaryKey(NhCurrentUuidEntity data);

        #endregion


    }
}
