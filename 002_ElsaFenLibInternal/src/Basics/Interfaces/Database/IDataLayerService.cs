/*
 * Gives NHibernate data access for entities derived from NhCurrentUuidEntity. Every load, count,
 * write, delete and patch method takes an ISession from the caller, so several calls can share one
 * session. Writes pick their transaction handling through a TransactionMode or an ownTransaction
 * flag. Most writes return bool, while the criteria-based DeletePermanent returns an int. Filters
 * are lists of NhRelationalObject, optionally with a sort order and an order-by property name. The
 * service is IDisposable and carries a settable IMessageLogger.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using NHibernate;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    public interface IDataLayerService : IDisposable
    {
        #region -----Public Properties-----

        IMessageLogger MessageLogger { get; set; }
        #endregion

        #region -----Load and Save Entities-----

        /// <summary>
        /// Looks up one entity by Guid; LoadActiveOptions is also accepted by the list overload
        /// LoadEntities(options, session).
        /// </summary>
        T LoadEntity<T>(Guid currentGuid, LoadActiveOptions options, ISession session)
            where T : NhCurrentUuidEntity, new();


        /// <summary>
        /// Load a list of entities from database using relational operators.
        /// </summary>
        List<T> LoadEntities<T>(IList<NhRelationalObject> criteriaProperties, ISession currentSession)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Load a list of entities from database using relational operators.
        /// </summary>
        List<T> LoadEntities<T>(IList<NhRelationalObject> criteriaProperties,
            NhSortOrder sortOrder, string orderBy, ISession session)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Single-entity counterparts of the two criteria-based LoadEntities overloads, with the
        /// same split between unsorted and sorted forms.
        /// </summary>
        T LoadEntity<T>(IList<NhRelationalObject> criteriaProperties, ISession currentSession)
            where T : NhCurrentUuidEntity, new();

        T LoadEntity<T>(IList<NhRelationalObject> criteriaProperties,
            NhSortOrder sortOrder, string orderBy, ISession session)
            where T : NhCurrentUuidEntity, new();

        List<T> LoadEntities<T>(LoadActiveOptions options, ISession session)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Load a single property of an entity. Criteria is not a prerequisite for query.
        /// </summary>
        /// <remarks>Used for performance improvement. Do not use to load entries for grids as its
        /// not a complete entity.</remarks>
        Dictionary<string, object> LoadProperties<T>(
            IList<NhRelationalObject> criteriaProperties,
            IList<string> loadProperties,
            NhSortOrder sortOrder, string orderBy, ISession session)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Load a list properties of an entity. Criteria is not a prerequisite for query.
        /// </summary>
        /// <remarks>Used for performance improvement. Do not use to load entries for grids as its
        /// not a complete entity.</remarks>
        List<Dictionary<string, object>> LoadPropertiesList<T>(
            IList<NhRelationalObject> criteriaProperties,
            IList<string> loadProperties,
            NhSortOrder sortOrder, string orderBy, ISession session)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Takes the same criteria list as Exists but returns a long rather than a bool.
        /// </summary>
        long NumberOfEntities<T>(IList<NhRelationalObject> criteriaProperties, ISession session)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Save, update and insert each have a single-entity form; SaveEntities, InsertEntities and
        /// RemoveEntities take an IList for batches.
        /// </summary>
        bool SaveEntity<T>(T entity, ISession session, TransactionMode mode) where T : NhCurrentUuidEntity, new();

        bool SaveEntities<T>(IList<T> entities, ISession session, TransactionMode mode) where T : NhCurrentUuidEntity, new();

        bool UpdateEntity<T>(T entity, ISession session, TransactionMode mode) where T : NhCurrentUuidEntity, new();

        bool InsertEntity<T>(T entity, ISession session, TransactionMode mode) 
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Adds the generateId flag that IBaseWriterDataLayer.InsertWithoutFlush defaults to true;
        /// the shorter overload above leaves it out.
        /// </summary>
        bool InsertEntity<T>(T entity, ISession session, TransactionMode mode, 
            bool generateId) 
            where T : NhCurrentUuidEntity, new();

        bool InsertEntities<T>(IList<T> entities, ISession session, TransactionMode mode) 
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// userId is a Guid?, so null is an accepted argument.
        /// </summary>
        bool RemoveEntities<T>(IList<T> entities, ISession session, TransactionMode mode, Guid? userId) 
            where T : NhCurrentUuidEntity, new();

        #endregion

        #region -----Specific Functions-----

        bool Exists<T>(IList<NhRelationalObject> criteriaProperties, ISession session) where T : NhCurrentUuidEntity, new();
        
        /// <summary>
        /// This overload selects rows by a list of Guids plus an explicit table name and returns
        /// bool. The criteria overload below takes a TransactionMode and returns int.
        /// </summary>
        bool DeletePermanent<T>(
            IList<Guid> currentUuids,
            string tableName, ISession session)
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Uses an ownTransaction bool instead of a TransactionMode, and names the column to check
        /// and the table directly.
        /// </summary>
        bool InsertIfNotExists<T>(
            Dictionary<string, object> properties, string checkProperty, string tableName, bool ownTransaction, ISession session)
            where T : NhCurrentUuidEntity, new();

        int DeletePermanent<T>(
            IList<NhRelationalObject> criteriaProperties, TransactionMode mode, ISession currentSession) 
            where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Sets changeProperties on the entities matched by checkProperties, the same shape as
        /// IBaseWriterDataLayer.Update with update and where properties, but with a caller session
        /// and ownTransaction flag.
        /// </summary>
        bool UpdateEntities<T>(
            Dictionary<string, object> changeProperties,
            IList<NhRelationalObject> checkProperties, bool ownTransaction, ISession currentSession) 
            where T : NhCurrentUuidEntity, new();

        #endregion

        /// <summary>
        /// Same as IBaseWriterDataLayer.PatchPrimaryKey, but with the session passed in explicitly;
        /// SwitchMode and DeferForeignKeys likewise act on the given session.
        /// </summary>
        void PatchPrimaryKey(NhCurrentUuidEntity data, ISession currentSession);
        void SwitchMode(NhDatabaseMode mode, ISession currentSession);
        void DeferForeignKeys(ISession currentSession);
    }
}
