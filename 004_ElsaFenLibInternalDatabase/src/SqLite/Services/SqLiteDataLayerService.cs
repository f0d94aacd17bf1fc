using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Database.Model.Services;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Tools.Database.Interfaces;
using NHibernate;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Database.SqLite.Services
{
    /// <summary>
    /// Implementation of the Sqlite DataLayer Service.
    /// </summary>
    public class SqLiteDataLayerService : BaseDataLayerService, ISqLiteDatalayerService
    {
        #region Fields

        /// <summary>
        /// Patching properties.
        /// </summary>
        private readonly Dictionary<string, string> patchingProperties;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SqLiteDataLayerService"/> class.
        /// </summary>
        public SqLiteDataLayerService()
        {
            // Used by PatchProperty to rewrite an order-by string from a global identifier name to
            // its numeric key column. Keys are matched by substring, so a prefixed name such as
            // "SpectrumCurrentUuid" also matches "CurrentUuid" and gives the same
            // "SpectrumCurrentId".
            patchingProperties = new Dictionary<string, string>()
                                     {
                                         { "CurrentUuid", "CurrentId" },
                                         { "BaseUuid", "BaseId" },
                                         { "CharacteristicValueConfigBaseUuid", "CharacteristicValueConfigBaseId" },
                                         { "SpectrumCurrentUuid", "SpectrumCurrentId" },
                                         { "LastFetchedJobDataUuid", "LastFetchedJobDataId" },
                                         { "Unit", "UnitId" },
                                         { "UserGroup", "UserGroupId" }
                                     };
        }

        #endregion Constructors

        #region

        /// <summary>
        /// To the last active version of one object <see cref="IDataLayerService.LoadEntity{T}(Guid,LoadActiveOptions,ISession)"/>.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="currentGuid">The current UUID.</param>
        /// <param name="options">This enumeration is used to decide whether the load should only deleted object (Backup data) and/or to gather the MenuId.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>The requested object data.</returns>
        public override T LoadEntity<T>(Guid currentGuid, LoadActiveOptions options, ISession session)
        {
            try
            {
                // The lookup passes insert false, so loading never creates a mapping. An id below
                // 1 means the Guid was never stored, and null is returned without a query.
                long id = ((ISqLiteSession)session).GetId(currentGuid, false);
                if (id < 1)
                {
                    return null;
                }

                // The criteria already use the numeric key column, so no Guid patching is needed
                // before calling the base class.
                List<NhRelationalObject> criteriaProperties = new List<NhRelationalObject>() { new NhRelationalObject("CurrentId", id) };
                AddLoadOptions(criteriaProperties, options, typeof(T));
                return base.LoadEntity<T>(criteriaProperties, NhSortOrder.Unspecified, null, session);
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as null, the same result as an entity that
                // does not exist.
                LogException(GetType() + ".LoadEntity<" + typeof(T) + ">", ex);
                return null;
            }
        }

        /// <summary>
        /// To search a <see cref="NhBusinessEntity"/>, serialized and encrypted, in the database. Based on the property <see cref="NhRelationalObject"/> where criteria.
        /// </summary>
        /// <typeparam name="T">The object type to search for.</typeparam>
        /// <param name="criteriaProperties">The where criteria as <see cref="NhRelationalObject"/> list.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>The serialized <see cref="NhBusinessEntity"/> list form the database.</returns>
        public override List<T> LoadEntities<T>(IList<NhRelationalObject> criteriaProperties, ISession session)
        {
            // PatchProperties rewrites the caller's list in place, so the same list cannot be
            // passed again expecting Guid criteria.
            PatchProperties(criteriaProperties, session);
            return base.LoadEntities<T>(criteriaProperties, session);
        }

        /// <summary>
        /// To search a <see cref="NhBusinessEntity"/>, serialized and encrypted, in the database. Based on the passed <see cref="NhRelationalObject"/> where criteria, sorted by the input <see cref="NhSortOrder"/> related to the orderBy member.
        /// </summary>
        /// <typeparam name="T">The object type to search for.</typeparam>
        /// <param name="criteriaProperties">The where criteria as <see cref="NhRelationalObject"/> list.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="orderBy">The orderBy as a string to sort for.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>The serialized and sorted <see cref="NhBusinessEntity"/> list.</returns>
        public override List<T> LoadEntities<T>(IList<NhRelationalObject> criteriaProperties, NhSortOrder sortOrder, string orderBy, ISession session)
        {
            PatchProperties(criteriaProperties, session);
            PatchProperty(ref orderBy);
            return base.LoadEntities<T>(criteriaProperties, sortOrder, orderBy, session);
        }

        /// <summary>
        /// To search a <see cref="NhBusinessEntity"/>, serialized and encrypted, in the database.
        /// </summary>
        /// <typeparam name="T">The object type to search for.</typeparam>
        /// <param name="criteriaProperties">The where criteria as <see cref="NhRelationalObject"/> list.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>The serialized <see cref="NhBusinessEntity"/> from the database.</returns>
        public override T LoadEntity<T>(IList<NhRelationalObject> criteriaProperties, ISession session)
        {
            PatchProperties(criteriaProperties, session);
            return base.LoadEntity<T>(criteriaProperties, session);
        }

        /// <summary>
        /// To search a <see cref="NhBusinessEntity"/>, serialized and encrypted, in the database. Based on the passed <see cref="NhRelationalObject"/> where criteria, sorted by the input <see cref="NhSortOrder"/> related to the orderBy member.
        /// </summary>
        /// <typeparam name="T">The object type to search for.</typeparam>
        /// <param name="criteriaProperties">The where criteria as <see cref="NhRelationalObject"/> list.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="orderBy">The orderBy as a string to sort for.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>The serialized and sorted <see cref="NhBusinessEntity"/>.</returns>
        public override T LoadEntity<T>(IList<NhRelationalObject> criteriaProperties, NhSortOrder sortOrder, string orderBy, ISession session)
        {
            PatchProperties(criteriaProperties, session);
            PatchProperty(ref orderBy);
            return base.LoadEntity<T>(criteriaProperties, sortOrder, orderBy, session);
        }

        /// <summary>
        /// To search for the last active version of one object <see cref="IDataLayerService.LoadEntity{T}(Guid,LoadActiveOptions,ISession)"/>.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="options">The options.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>A list of requested object data.</returns>
        public override List<T> LoadEntities<T>(LoadActiveOptions options, ISession session)
        {
            return base.LoadEntities<T>(options, session);
        }

        /// <summary>
        /// To load the properties of a <see cref="NhBusinessEntity"/>, serialized and encrypted, in the database.
        /// </summary>
        /// <typeparam name="T">The object type to search for.</typeparam>
        /// <param name="criteriaProperties">The where criteria as <see cref="NhRelationalObject"/> list.</param>
        /// <param name="loadProperties">The properties to load.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="orderBy">The orderBy as a string to sort for.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>A collection of the specified properties from the database.</returns>
        public override Dictionary<string, object> LoadProperties<T>(IList<NhRelationalObject> criteriaProperties, IList<string> loadProperties, NhSortOrder sortOrder, string orderBy, ISession session)
        {
            PatchProperties(criteriaProperties, session);
            // The requested column names are renamed to their id columns so that the query selects
            // the numeric keys. PatchReturnProperties then turns those keys back into Guids for
            // the caller.
            PatchProperties(loadProperties);
            PatchProperty(ref orderBy);
            Dictionary<string, object> res = base.LoadProperties<T>(criteriaProperties, loadProperties, sortOrder, orderBy, session);
            PatchReturnProperties(res, session);
            return res;
        }

        /// <summary>
        /// To load one or multiple properties of a <see cref="NhBusinessEntity"/>, serialized and encrypted, in the database.
        /// </summary>
        /// <typeparam name="T">The object type to search for.</typeparam>
        /// <param name="criteriaProperties">The where criteria as <see cref="NhRelationalObject"/> list.</param>
        /// <param name="loadProperties">The properties to load.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="orderBy">The orderBy as a string to sort for.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>A list of collections of the specified properties.</returns>
        public override List<Dictionary<string, object>> LoadPropertiesList<T>(IList<NhRelationalObject> criteriaProperties, IList<string> loadProperties, NhSortOrder sortOrder, string orderBy, ISession session)
        {
            PatchProperties(criteriaProperties, session);
            PatchProperties(loadProperties);
            PatchProperty(ref orderBy);
            List<Dictionary<string, object>> res = base.LoadPropertiesList<T>(criteriaProperties, loadProperties, sortOrder, orderBy, session);
            // Each result row is converted separately, giving every row Guid keys again.
            foreach (Dictionary<string, object> listItem in res)
            {
                PatchReturnProperties(listItem, session);
            }

            return res;
        }

        /// <summary>
        /// To get the number of object in the database.
        /// </summary>
        /// <typeparam name="T">Specifies the type of object to search for.</typeparam>
        /// <param name="criteriaProperties">Specifies the properties and the values to search for.</param>
        /// <param name="session">The current session to use.</param>
        /// <returns>The entity count.</returns>
        public override long NumberOfEntities<T>(IList<NhRelationalObject> criteriaProperties, ISession session)
        {
            PatchProperties(criteriaProperties, session);
            // Counting on CurrentId works because every row of an NhCurrentUuidEntity table
            // carries that key.
            string hql = CreateSelectHql<T>(criteriaProperties, new List<string>() { "COUNT(h.CurrentId)" }, NhSortOrder.Unspecified, null);
            IQuery query = session.CreateQuery(hql);
            SetParameter(query, criteriaProperties);
            Console.WriteLine("SQL: " + query.QueryString);
            object res = query.UniqueResult();
            // A null scalar result counts as zero entities.
            return res == null ? 0 : Convert.ToInt64(res);
        }

        /// <summary>
        /// To save an object serialized and encrypted in the database.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="entity">The business entity to be serialized and replicated.</param>
        /// <param name="session">The current ORM session.</param>
        /// <param name="mode">The transaction mode, transaction, over data, none or take over session transaction.</param>
        /// <returns>The result of the database operation. True, if SaveEntity did something on the database. False, if one error occurred or no data were effected</returns>
        public override bool SaveEntity<T>(T entity, ISession session, TransactionMode mode)
        {
            try
            {
                // In OwnTransaction mode no transaction is started here; the session's current
                // transaction is used and nothing is committed. Any exception ends in the outer
                // catch and becomes false.
                if (mode.Equals(TransactionMode.UseSessionTransaction))
                {
                    PatchIdGuids(entity, session, true);
                    session.SaveOrUpdate(EntityTypeFullname(entity), entity);
                    return true;
                }

                using (ITransaction t = session.BeginTransaction())
                {
                    try
                    {
                        PatchIdGuids(entity, session, true);
                        session.SaveOrUpdate(EntityTypeFullname(entity), entity);
                        t.Commit();

                        return true;
                    }
                    catch (Exception ex)
                    {
                        LogException(entity, session, ex, LogDataBaseOperation.Save);
                        t.Rollback();
                        // The exception is rethrown after rollback, reaches the outer catch, is
                        // logged a second time and becomes false. Callers never see the exception.
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(entity, session, ex, LogDataBaseOperation.Save);
            }

            return false;
        }

        /// <summary>
        /// To save multiple serialized and encrypted objects in the database.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="entities">The collection of business entity, to be serialized and replicated.</param>
        /// <param name="session">The current ORM session.</param>
        /// <param name="mode">The transaction mode, transaction, over data or none.</param>
        /// <returns>The result of the database operation. True, if SaveEntity did something on the database. False, if one error occurred or no data were effected</returns>
        public override bool SaveEntities<T>(IList<T> entities, ISession session, TransactionMode mode)
        {
            // Ids are assigned, and created when missing, before any save so that cascaded saves
            // find the numeric keys already set. Only positive ids overwrite the current value.
            foreach (T item in entities)
            {
                NhCurrentUuidEntity ent = item as NhCurrentUuidEntity;
                if (ent != null)
                {
                    long id = ((ISqLiteSession)session).GetId(ent.CurrentUuid, true);
                    if (id > 0)
                    {
                        ent.CurrentId = id;
                    }
                }
            }

            // Brutal fix for some special *-To-One-Cascade.SaveOrUpdate-case. It runs for lists of
            // a type derived from NhBaseUuidEntity and for lists of a base type that may hold them.
            if (typeof(T).IsAssignableFrom(typeof(NhBaseUuidEntity)) || HasBaseUuid(typeof(T)))
            {
                foreach (T itemB in entities)
                {
                    NhBaseUuidEntity baseEntity = itemB as NhBaseUuidEntity;
                    if (baseEntity != null)
                    {
                        long id = ((ISqLiteSession)session).GetId(baseEntity.BaseUuid, true);
                        if (id > 0)
                        {
                            baseEntity.BaseId = id;
                        }
                    }
                }
            }

            // Holds the entity being saved when a failure occurs so that the log names it. It is
            // cleared after the inner log, so the outer log receives null for the same failure.
            T lastError = null;
            try
            {
                // In OwnTransaction mode the whole list joins the session's transaction. A failure
                // part-way leaves the earlier saves to whatever that transaction decides.
                if (mode.Equals(TransactionMode.UseSessionTransaction))
                {
                    foreach (T item in entities)
                    {
                        lastError = item;
                        session.SaveOrUpdate(EntityTypeFullname(item), item);
                    }

                    return true;
                }

                using (ITransaction t = session.BeginTransaction())
                {
                    try
                    {
                        foreach (T item in entities)
                        {
                            lastError = item;
                            session.SaveOrUpdate(EntityTypeFullname(item), item);
                        }

                        // With its own transaction, either all entities are committed or the
                        // rollback below discards all of them.
                        t.Commit();

                        return true;
                    }
                    catch (Exception ex)
                    {
                        LogException(lastError, session, ex, LogDataBaseOperation.Save);
                        lastError = null;
                        t.Rollback();
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(lastError, session, ex, LogDataBaseOperation.Save);
            }

            return false;
        }

        /// <summary>
        /// To insert an object serialized and encrypted in the database.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="entity">The business entity to be serialized and replicated.</param>
        /// <param name="session">The current ORM session.</param>
        /// <param name="mode">The transaction mode, transaction, over data, none or take over session transaction.</param>
        /// <returns>The result of the database operation. True, if Save Entity did something on the database. False, if one error occurred or no data were effected</returns>
        public override bool InsertEntity<T>(T entity, ISession session, TransactionMode mode)
        {
            PatchIdGuids(entity, session, true);
            return base.InsertEntity(entity, session, mode);
        }

        /// <summary>
        /// SaveOrUpdate an object. 
        /// Can't be used for serializing and encrypting because of the possibility to generate different ids.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="entity">The business entity to be serialized and replicated.</param>
        /// <param name="session">The current ORM session.</param>
        /// <param name="mode">The transaction mode, transaction, over data, none or take over session transaction.</param>
        /// <param name="generateId">If false, not generate new id in the SaveOrUpdate operation. If true, generate id if id is missing.</param>
        /// <returns>The success of the save operation.</returns>
        public override bool InsertEntity<T>(T entity, ISession session, TransactionMode mode, bool generateId)
        {
            PatchIdGuids(entity, session, generateId);
            return base.InsertEntity(entity, session, mode, generateId);
        }

        /// <summary>
        /// To update an object serialized and encrypted in the database.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="entity">The business entity, to be serialized and replicated.</param>
        /// <param name="session">The current ORM session.</param>
        /// <param name="mode">The transaction mode, transaction, over data, none or take over session transaction.</param>
        /// <returns>The result of the database operation. True, if Update Entity did something on the database. False, if one error occurred or no data were effected</returns>
        public override bool UpdateEntity<T>(T entity, ISession session, TransactionMode mode)
        {
            PatchIdGuids(entity, session, true);
            return base.UpdateEntity(entity, session, mode);
        }

        /// <summary>
        /// To insert multiple objects serialized and encrypted in the database.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="entities">The collection of business entity to be serialized and replicated.</param>
        /// <param name="session">The current ORM session.</param>
        /// <param name="mode">The transaction mode, transaction, over data or none.</param>
        /// <returns>The result of the database operation. True, if Insert Entity did something on the database. False, if one error occurred or no data were effected</returns>
        public override bool InsertEntities<T>(IList<T> entities, ISession session, TransactionMode mode)
        {
            // Every entity gets its ids, created when missing, before the base insert runs.
            foreach (T item in entities)
            {
                PatchIdGuids(item, session, true);
            }

            return base.InsertEntities(entities, session, mode);
        }

        /// <summary>
        /// To remove objects serialized and encrypted in the database.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="entities">The collection of business entity to be serialized and replicated.</param>
        /// <param name="session">The current ORM session.</param>
        /// <param name="mode">The transaction mode, transaction, over data or none.</param>
        /// <param name="userId">The user id.</param>
        /// <returns>The result of the database operation. True, if Remove Entities did something on the database. False, if one error occurred or no data were effected.</returns>
        public override bool RemoveEntities<T>(IList<T> entities, ISession session, TransactionMode mode, Guid? userId)
        {
            foreach (T item in entities)
            {
                // Removal only looks up ids and never creates them, because an entity being
                // removed must already be mapped.
                PatchIdGuids(item, session, false);
            }

            return base.RemoveEntities(entities, session, mode, userId);
        }

        /// <summary>
        /// To get the boolean result for one or more serialized objects with a where criteria search in the database.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="criteriaProperties">The where criteria as <see cref="NhRelationalObject"/>  list.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>The result if database entry fits the criteria.</returns>
        public override bool Exists<T>(IList<NhRelationalObject> criteriaProperties, ISession session)
        {
            PatchProperties(criteriaProperties, session);
            return base.Exists<T>(criteriaProperties, session);
        }

        /// <summary>
        /// To permanently delete yet non-serialized and non-encrypted business entities in the database. This may be used with care.
        /// </summary>
        /// <param name="currentUuids">The guids to delete frome the database.</param>
        /// <param name="tableName">The name of the table where to delete the entry.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>True if delete was successful. Else false. </returns>
        public override bool DeletePermanent<T>(IList<Guid> currentUuids, string tableName, ISession session)
        {
            // Guids without a mapping are skipped. If none is mapped, nothing is deleted and false
            // is returned.
            List<long> ids = new List<long>();
            foreach (Guid current in currentUuids)
            {
                long id = ((ISqLiteSession)session).GetId(current, false);
                if (id > 0)
                {
                    ids.Add(id);
                }
            }

            if (ids.Count > 0)
            {
                string hql = string.Format(@"DELETE FROM {0} WHERE {1} IN (:{1})", tableName, "CurrentUuid");
                ISQLQuery query = session.CreateSQLQuery(hql);
                query.SetParameterList("CurrentUuid", ids);
                bool res;
                try
                {
                    res = query.ExecuteUpdate() > 0;
                }
                catch (Exception ex)
                {
                    Dictionary<string, object> fixedValues = new Dictionary<string, object>();
                    for (int n = 0; n < ids.Count; n++)
                    {
                        // The log parameters are numbered from 1, so with three ids they are
                        // CurrentId1, CurrentId2 and CurrentId3.
                        fixedValues.Add("CurrentId" + (n + 1).ToString(), ids[n]);
                    }

                    LogCommandException(session, hql, fixedValues, ex, LogDataBaseOperation.Delete);
                    throw;
                }

                // The session's Guid cache is cleared only when rows were actually deleted.
                if (res)
                {
                    ((ISqLiteSession)session).RemoveGuids(ids);
                }

                return res;
            }

            return false;
        }

        /// <summary>
        /// To Insert an object into ther database if a custom property does not exist.
        /// </summary>
        /// <typeparam name="T">The business entity type.</typeparam>
        /// <param name="properties">the properties to insert.</param>
        /// <param name="checkProperty">The property to check if exists.</param>
        /// <param name="tableName">The table where to insert the value.</param>
        /// <param name="ownTransaction">The decision, if an own transaction should be started.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>The success of the insert.</returns>
        public override bool InsertIfNotExists<T>(Dictionary<string, object> properties, string checkProperty, string tableName, bool ownTransaction, ISession session)
        {
            bool res = false;
            // Converts Guids, user ids and dates to their stored forms before any transaction
            // starts. Unknown Guids under CurrentUuid or BaseUuid get new ids here, and a failed
            // insert throws outside the try below.
            PatchDbProperties(properties, session, true);
            if (ownTransaction)
            {
                using (ITransaction t = session.BeginTransaction())
                {
                    try
                    {
                        res = InsertIfNotExists(properties, tableName, session);
                        t.Commit();
                    }
                    catch
                    {
                        // The exception is swallowed here, so a failed insert in this mode only
                        // shows up as false.
                        t.Rollback();
                    }

                    return res;
                }
            }

            return InsertIfNotExists(properties, tableName, session);
        }

        /// <summary>
        /// To delete business entities in the database. This may be used with care.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="criteriaProperties">The collection of business entity to be serialized and replicated.</param>
        /// <param name="mode">The transaction mode, transaction, over data or none.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>The result of the database operation. True, if Delete Entity did something on the database. False, if one error occurred or no data were effected</returns>
        public override int DeletePermanent<T>(IList<NhRelationalObject> criteriaProperties, TransactionMode mode, ISession session)
        {
            try
            {
                // OwnTransaction uses the caller's transaction. Otherwise the delete, and the
                // removal of its id mappings, are committed or rolled back together.
                if (mode == TransactionMode.UseSessionTransaction)
                {
                    return DeletePermanent<T>(criteriaProperties, session);
                }

                using (ITransaction t = session.BeginTransaction())
                {
                    try
                    {
                        int res = DeletePermanent<T>(criteriaProperties, session);
                        t.Commit();

                        return res;
                    }
                    catch (Exception)
                    {
                        t.Rollback();
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a mapping count mismatch, is logged and reported as
                // zero deleted rows.
                LogException(GetType() + ".DeletePermanent<" + typeof(T) + ">", ex);
                return 0;
            }
        }

        /// <summary>
        /// To update objects in the database.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="changeProperties">The properties with values to change.</param>
        /// <param name="checkProperties">The properties with values to check.</param>
        /// <param name="ownTransaction">The decision, if an own transaction should be started.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>True if successfully updated</returns>
        public override bool UpdateEntities<T>(System.Collections.Generic.Dictionary<string, object> changeProperties, System.Collections.Generic.IList<NhRelationalObject> checkProperties, bool ownTransaction, ISession session)
        {
            // Both dictionaries are converted to stored key forms before the base update builds
            // its query.
            PatchProperties(changeProperties, session);
            PatchProperties(checkProperties, session);
            return base.UpdateEntities<T>(changeProperties, checkProperties, ownTransaction, session);
        }

        /// <summary>
        /// To switch the database mode.
        /// </summary>
        /// <param name="mode">The mode (normal, backup, sync, etc.).</param>
        /// <param name="session">The current session to use.</param>
        public override void SwitchMode(NhDatabaseMode mode, ISession session)
        {
            // Backup and Normal use SQLite's rollback journal, which is deleted after each
            // transaction. Synch uses write-ahead logging, which lets readers run alongside a
            // single writer.
            string journalMode = string.Empty;
            switch (mode)
            {
                case NhDatabaseMode.Export:
                case NhDatabaseMode.Default:
                    journalMode = "DELETE";
                    break;
                case NhDatabaseMode.Import:
                    journalMode = "WAL";
                    break;
            }

            string hqlText = string.Format("PRAGMA journal_mode={0};", journalMode);
            ISQLQuery query = session.CreateSQLQuery(hqlText);
            try
            {
                query.ExecuteUpdate();
            }
            catch (Exception ex)
            {
                LogCommandException(session, hqlText, new Dictionary<string, object>(), ex, LogDataBaseOperation.StoredProcedure);
                throw;
            }
        }

        /// <summary>
        /// To disable foreign key constraint testing while transactions are running.
        /// </summary>
        /// <param name="currentSession">The session.</param>
        public override void DeferForeignKeys(ISession currentSession)
        {
            string hqlText = "PRAGMA defer_foreign_keys=1;";
            ISQLQuery query = currentSession.CreateSQLQuery(hqlText);
            try
            {
                query.ExecuteUpdate();
            }
            catch (Exception ex)
            {
                LogCommandException(currentSession, hqlText, new Dictionary<string, object>(), ex, LogDataBaseOperation.StoredProcedure);
                throw;
            }
        }

        /// <summary>
        /// To patch the primary key.
        /// </summary>
        /// <param name="data">The data to save.</param>
        /// <param name="session">The curent session to use.</param>
        public override void PatchPrimaryKey(NhCurrentUuidEntity data, ISession session)
        {
            // The order of these three steps matters. A fresh entity first gets a new Guid so that
            // the second step can map it to a numeric key. The third step restores a missing Guid
            // from a known key.
            if (data.CurrentId == 0 && data.CurrentUuid == Guid.Empty)
            {
                data.CurrentUuid = Guid.NewGuid();
            }

            if (data.CurrentId == 0 && data.CurrentUuid != Guid.Empty)
            {
                // A mapping is created only for entities not marked to be loaded from the
                // database. For those entities the Guid must already be known, and an unknown Guid
                // leaves CurrentId at 0.
                bool insert = !((NhBaseEntity)data).MustLoadFromDatabase;
                long id = ((ISqLiteSession)session).GetId(data.CurrentUuid, insert);
                if (id > 0)
                {
                    data.CurrentId = id;
                }
            }

            if (data.CurrentUuid == Guid.Empty && data.CurrentId > 0)
            {
                Guid guid = ((ISqLiteSession)session).GetGuid(data.CurrentId);
                if (guid != Guid.Empty)
                {
                    data.CurrentUuid = guid;
                }
            }
        }

        /// <summary>
        /// To reduce the database size.
        /// </summary>
        /// <param name="session">The session.</param>
        public void CleanUp(ISqLiteSession session)
        {
            // VACUUM rebuilds the whole file to reclaim free pages. SQLite refuses it inside an
            // open transaction.
            ISQLQuery query = ((ISession)session).CreateSQLQuery("Vacuum;");
            try
            {
                query.ExecuteUpdate();
            }
            catch (Exception ex)
            {
                LogCommandException(session, "Vacuum;", new Dictionary<string, object>(), ex, LogDataBaseOperation.StoredProcedure);
                throw;
            }
        }

        /// <summary>
        /// To delete an entry from the id table.
        /// </summary>
        /// <param name="criteriaProperties">The criteria properties.</param>
        /// <param name="mode">The transaction mode.</param>
        /// <param name="currentSession">The current session to use.</param>
        /// <returns>The number of deleted entreis.</returns>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        public virtual int DeleteGuidId(IList<NhRelationalObject> criteriaProperties, TransactionMode mode, ISession currentSession)
        {
            if (currentSession == null)
            {
                throw new ArgumentNullException("currentSession");
            }

            if (criteriaProperties == null)
            {
                throw new ArgumentNullException("criteriaProperties");
            }

            string whereClause = string.Empty;

            int operationNo = 0;
            foreach (NhRelationalObject param in criteriaProperties)
            {
                // Criteria are joined with AND in list order and bound as parameter0, parameter1
                // and so on. Only equality is used, whatever the criterion's operator. An empty
                // list gives no WHERE clause, which deletes every mapping.
                whereClause += string.Format(whereClause == string.Empty ? " WHERE {0} = :parameter{1}" : " AND {0} = :parameter{1}", param.PropertyName, operationNo);
                operationNo++;
            }

            // This is HQL against the mapped NhIdGuidMap entity, so property names must be entity
            // property names, not column names.
            string hql = string.Format(@"DELETE FROM {0}{1}", "NhIdGuidMap", whereClause);
            Dictionary<string, object> dic = new Dictionary<string, object>();
            try
            {
                if (mode == TransactionMode.UseSessionTransaction)
                {
                    IQuery query = currentSession.CreateQuery(hql);

                    operationNo = 0;
                    foreach (NhRelationalObject param in criteriaProperties)
                    {
                        query.SetParameter(string.Format("parameter{0}", operationNo), param.Value);
                        dic.Add(string.Format("parameter{0}", operationNo), param.Value);
                        operationNo++;
                    }

                    return query.ExecuteUpdate();
                }

                using (ITransaction t = currentSession.BeginTransaction())
                {
                    try
                    {
                        IQuery query = currentSession.CreateQuery(hql);

                        operationNo = 0;
                        // Cleared so that the log shows only the parameters of this attempt.
                        dic.Clear();
                        foreach (NhRelationalObject param in criteriaProperties)
                        {
                            query.SetParameter(string.Format("parameter{0}", operationNo), param.Value);
                            dic.Add(string.Format("parameter{0}", operationNo), param.Value);
                            operationNo++;
                        }

                        int returninng = query.ExecuteUpdate();
                        t.Commit();

                        return returninng;
                    }
                    catch (Exception ex)
                    {
                        t.Rollback();
                        // Logged here and again by the outer catch, because the rethrow reaches
                        // it.
                        LogCommandException(currentSession, hql, dic, ex, LogDataBaseOperation.Delete);
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                LogCommandException(currentSession, hql, dic, ex, LogDataBaseOperation.Delete);
                throw;
            }
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// To insert into the database if the object not exist.
        /// </summary>
        /// <param name="properties">the properties to insert.</param>
        /// <param name="tableName">The name of the table.</param>
        /// <param name="currentSession">The current session to use.</param>
        /// <returns><c>true</c> if success.</returns>
        protected bool InsertIfNotExists(Dictionary<string, object> properties, string tableName, ISession currentSession)
        {
            string attributes = string.Empty;
            string entries = string.Empty;

            foreach (KeyValuePair<string, object> property in properties)
            {
                // Null values are left out of both the column list and the parameters, so those
                // columns take their table defaults.
                if (property.Value != null)
                {
                    if (attributes != string.Empty)
                    {
                        attributes += string.Format(", {0}", property.Key);
                        entries += string.Format(", :{0}", property.Key);
                    }
                    else
                    {
                        attributes = string.Format("{0}", property.Key);
                        entries = string.Format(":{0}", property.Key);
                    }
                }
            }

            // INSERT OR IGNORE silently skips rows that violate a unique or primary key
            // constraint. In that case ExecuteUpdate returns 0 and the method reports false
            // instead of throwing.
            string hql = string.Format(@"INSERT OR IGNORE INTO {0} ({1}) VALUES ({2});", tableName, attributes, entries);
            Dictionary<string, object> dic = new Dictionary<string, object>();
            ISQLQuery query = currentSession.CreateSQLQuery(hql);
            foreach (KeyValuePair<string, object> property in properties)
            {
                if (property.Value != null)
                {
                    query.SetParameter(property.Key, property.Value);
                    dic.Add(property.Key, property.Value);
                }
            }

            try
            {
                return query.ExecuteUpdate() > 0;
            }
            catch (Exception ex)
            {
                LogCommandException(currentSession, hql, dic, ex, LogDataBaseOperation.Insert);
                throw;
            }
        }

        /// <summary>
        /// Patches the id guids.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="session">The session.</param>
        /// <param name="insert">if set to <c>true</c> [insert].</param>
        protected void PatchIdGuids(object entity, ISession session, bool insert = false)
        {
            NhCurrentUuidEntity ent = entity as NhCurrentUuidEntity;
            if (ent == null)
            {
                return;
            }

            // Only keys still at 0 are looked up, so ids already set on the entity are kept. The
            // result of GetId is stored even when the Guid is unknown.
            if (ent.CurrentId == 0)
            {
                long id = ((ISqLiteSession)session).GetId(ent.CurrentUuid, insert);
                ent.CurrentId = id;
            }

            NhBaseUuidEntity entBase = entity as NhBaseUuidEntity;
            if (entBase != null)
            {
                if (entBase.BaseId == 0)
                {
                    long id = ((ISqLiteSession)session).GetId(entBase.BaseUuid, insert);
                    entBase.BaseId = id;
                }
            }

            NhTrendData nhTrendData = entity as NhTrendData;
            if (nhTrendData != null)
            {
                if (nhTrendData.CharacteristicValueConfigBaseId == 0)
                {
                    long id = ((ISqLiteSession)session).GetId(nhTrendData.CharacteristicValueConfigBaseUuid, insert);
                    nhTrendData.CharacteristicValueConfigBaseId = id;
                }
            }

            NhClassificationData nhClassificationData = entity as NhClassificationData;
            if (nhClassificationData != null)
            {
                if (nhClassificationData.CharacteristicValueConfigBaseId == 0)
                {
                    long id = ((ISqLiteSession)session).GetId(nhClassificationData.CharacteristicValueConfigBaseUuid, insert);
                    nhClassificationData.CharacteristicValueConfigBaseId = id;
                }
            }

            NhMeasurementData nhMeasurementData = entity as NhMeasurementData;
            if (nhMeasurementData != null)
            {
                // Nullable keys count as missing when they are null or 0.
                if (nhMeasurementData.SpectrumCurrentId == null || nhMeasurementData.SpectrumCurrentId == 0)
                {
                    long id = ((ISqLiteSession)session).GetId(nhMeasurementData.SpectrumCurrentUuid, insert);
                    nhMeasurementData.SpectrumCurrentId = id;
                }
            }

            NhDevice nhDevice = entity as NhDevice;
            if (nhDevice != null)
            {
                if (nhDevice.LastFetchedJobDataId == null || nhDevice.LastFetchedJobDataId == 0)
                {
                    // A missing reference Guid leaves the key untouched instead of mapping
                    // Guid.Empty.
                    if (nhDevice.LastFetchedJobDataUuid != null)
                    {
                        long id = ((ISqLiteSession)session).GetId(nhDevice.LastFetchedJobDataUuid.GetValueOrDefault(), insert);
                        nhDevice.LastFetchedJobDataId = id;
                    }
                }
            }

            NhOutputConfig nhOutputConfig = entity as NhOutputConfig;
            if (nhOutputConfig != null)
            {
                if (nhOutputConfig.UnitId == null || nhOutputConfig.UnitId == 0)
                {
                    if (nhOutputConfig.Unit != null)
                    {
                        long id = ((ISqLiteSession)session).GetId(nhOutputConfig.Unit.GetValueOrDefault(), insert);
                        nhOutputConfig.UnitId = id;
                    }
                }
            }

            NhCharacteristicValueConfig nhCharacteristicValueConfig = entity as NhCharacteristicValueConfig;
            if (nhCharacteristicValueConfig != null)
            {
                // Guid.Empty means no unit is referenced, so no lookup is made.
                if (nhCharacteristicValueConfig.UnitId == 0 && nhCharacteristicValueConfig.Unit != Guid.Empty)
                {
                    long id = ((ISqLiteSession)session).GetId(nhCharacteristicValueConfig.Unit, insert);
                    nhCharacteristicValueConfig.UnitId = id;
                }
            }

            NhMeasurementConfig nhMeasurementConfig = entity as NhMeasurementConfig;
            if (nhMeasurementConfig != null)
            {
                if (nhMeasurementConfig.UnitId == 0 && nhMeasurementConfig.Unit != Guid.Empty)
                {
                    long id = ((ISqLiteSession)session).GetId(nhMeasurementConfig.Unit, insert);
                    nhMeasurementConfig.UnitId = id;
                }
            }

            NhLogicalInputChannel nhLogicalInputChannel = entity as NhLogicalInputChannel;
            if (nhLogicalInputChannel != null)
            {
                if (nhLogicalInputChannel.UnitId == 0 && nhLogicalInputChannel.Unit != Guid.Empty)
                {
                    long id = ((ISqLiteSession)session).GetId(nhLogicalInputChannel.Unit, insert);
                    nhLogicalInputChannel.UnitId = id;
                }
            }
        }

        /// <summary>
        /// To delete entities in the database. This may be used with care.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <param name="criteriaProperties">The collection of business entity to be serialized and replicated.</param>
        /// <param name="session">The current ORM session.</param>
        /// <returns>The result of the database operation. True, if Delete Entity did something on the database. False, if one error occurred or no data were effected</returns>
        protected int DeletePermanent<T>(IList<NhRelationalObject> criteriaProperties, ISession session)
            where T : NhCurrentUuidEntity, new()
        {
            PatchProperties(criteriaProperties, session);
            // Ids are collected before the rows are deleted, because afterwards they can no longer
            // be queried.
            List<long> ids = LoadGuidIds<T>(criteriaProperties, session);
            // Passing OwnTransaction keeps the base delete inside the transaction already open on
            // the session.
            int res = base.DeletePermanent<T>(criteriaProperties, TransactionMode.UseSessionTransaction, session);
            int check = ids.Count;
            if (res > 0)
            {
                foreach (long id in ids)
                {
                    List<NhRelationalObject> newCriteria = new List<NhRelationalObject>() { new NhRelationalObject("Id", id) };
                    // Each mapping row is removed by its Id. The cached Guid is dropped only when
                    // exactly one row was deleted.
                    int delNo = DeleteGuidId(newCriteria, TransactionMode.UseSessionTransaction, session);
                    if (delNo == 1)
                    {
                        ((ISqLiteSession)session).RemoveGuid(id);
                        check -= delNo;
                    }
                }
            }

            // check counts the collected ids whose mappings were not removed. Any leftover raises
            // an exception so that an enclosing transaction rolls the delete back.
            if (check == 0)
            {
                return res;
            }

            throw new SqLiteDataLayerServiceException(string.Format("Error while deleting {0} from database.", typeof(T).Name));
        }

        /// <summary>
        /// To patch properties.
        /// </summary>
        /// <param name="criteriaProperties">The criteria properties.</param>
        /// <param name="session">The current session to use.</param>
        /// <param name="insert">if set to <c>true</c> [insert].</param>
        protected void PatchProperties(IList<NhRelationalObject> criteriaProperties, ISession session, bool insert = false)
        {
            for (int n = 0; n < criteriaProperties.Count; n++)
            {
                // CurrentUuid is tested before BaseUuid, and user columns are compared as Guid
                // strings. Each list entry is rewritten in place, so the caller's criteria list
                // now holds ids instead of Guids.
                if (criteriaProperties[n].PropertyName.Contains("CurrentUuid"))
                {
                    criteriaProperties[n].PropertyName = criteriaProperties[n].PropertyName.Replace("CurrentUuid", "CurrentId");
                    criteriaProperties[n].Value = GetId(criteriaProperties[n].Value, session, insert);
                }
                else if (criteriaProperties[n].PropertyName.Contains("BaseUuid"))
                {
                    criteriaProperties[n].PropertyName = criteriaProperties[n].PropertyName.Replace("BaseUuid", "BaseId");
                    criteriaProperties[n].Value = GetId(criteriaProperties[n].Value, session, insert);
                }
                else if (criteriaProperties[n].PropertyName.Contains("ChangeUser"))
                {
                    criteriaProperties[n].Value = ((Guid)criteriaProperties[n].Value).ToString();
                }
                else if (criteriaProperties[n].PropertyName.Contains("CreateUser"))
                {
                    criteriaProperties[n].Value = ((Guid)criteriaProperties[n].Value).ToString();
                }
                else if (criteriaProperties[n].PropertyName.Contains("ImportUser"))
                {
                    criteriaProperties[n].Value = ((Guid)criteriaProperties[n].Value).ToString();
                }

                // Any Guid value still left, under any property name, is replaced by its id when
                // the Guid is already mapped. An unmapped Guid stays a Guid, and no new mapping is
                // created here.
                if (criteriaProperties[n].Value is Guid)
                {
                    long id = ((ISqLiteSession)session).GetId((Guid)criteriaProperties[n].Value, false);
                    if (id > 0)
                    {
                        criteriaProperties[n].PropertyName = criteriaProperties[n].PropertyName.Replace("Uuid", "Id");
                        criteriaProperties[n].Value = id;
                    }
                }
            }
        }

        /// <summary>
        /// To patch properties.
        /// </summary>
        /// <param name="properties">The properties to patch.</param>
        /// <param name="session">The session.</param>
        /// <param name="insert">if set to <c>true</c> [insert].</param>
        /// <returns><c>true</c> if success; otherwise <c>false</c>.</returns>
        protected bool PatchProperties(Dictionary<string, object> properties, ISession session, bool insert = false)
        {
            // Each matching key is converted, so a dictionary holding both CurrentUuid and BaseUuid
            // has both rewritten.
            if (properties.ContainsKey("CurrentUuid"))
            {
                object obj = GetId(properties["CurrentUuid"], session, insert);
                properties.Remove("CurrentUuid");
                properties.Add("CurrentId", obj);
            }
            if (properties.ContainsKey("BaseUuid"))
            {
                object obj = GetId(properties["BaseUuid"], session, insert);
                properties.Remove("BaseUuid");
                properties.Add("BaseId", obj);
            }
            if (properties.ContainsKey("ChangeUser"))
            {
                properties["ChangeUser"] = properties["ChangeUser"].ToString();
            }
            if (properties.ContainsKey("ImportUser"))
            {
                properties["ImportUser"] = properties["ImportUser"].ToString();
            }
            if (properties.ContainsKey("CreateUser"))
            {
                properties["CreateUser"] = properties["CreateUser"].ToString();
            }

            return true;
        }

        /// <summary>
        /// To patch properties.
        /// </summary>
        /// <param name="properties">The properties to patch.</param>
        /// <param name="session">The session.</param>
        /// <param name="insert">if set to <c>true</c> [insert].</param>
        /// <returns><c>true</c> if success; otherwise <c>false</c>.</returns>
        protected bool PatchDbProperties(Dictionary<string, object> properties, ISession session, bool insert = false)
        {
            // Enumerates a copy because entries are reassigned inside the loop, and changing a
            // Dictionary while enumerating it throws.
            foreach (var prop in new Dictionary<string, object>(properties))
            {
                if (prop.Key == "CurrentUuid")
                {
                    long id = ((ISqLiteSession)session).GetId((Guid)properties["CurrentUuid"], insert);
                    // The key keeps the name "CurrentUuid", but its value becomes the numeric id.
                    // An unknown Guid gives 0 when not inserting. When inserting, an id below 1
                    // throws.
                    properties["CurrentUuid"] = 0;
                    if (id < 1)
                    {
                        if (insert)
                        {
                            throw new SqLiteDataLayerServiceException("Id insert failed.");
                        }
                    }
                    else
                    {
                        properties["CurrentUuid"] = id;
                    }
                }
                else if (prop.Key == "BaseUuid")
                {
                    long id = ((ISqLiteSession)session).GetId((Guid)prop.Value, insert);
                    properties["BaseUuid"] = 0;
                    if (id < 1)
                    {
                        if (insert)
                        {
                            throw new SqLiteDataLayerServiceException("Id insert failed.");
                        }
                    }
                    else
                    {
                        properties["BaseUuid"] = id;
                    }
                }
                else if (prop.Key == "ChangeUser")
                {
                    properties["ChangeUser"] = properties["ChangeUser"].ToString();
                }
                else if (prop.Key == "CreateUser")
                {
                    properties["CreateUser"] = properties["CreateUser"].ToString();
                }
                else if (prop.Key == "ImportUser")
                {
                    properties["ImportUser"] = properties["ImportUser"].ToString();
                }
                else
                {
                    // Any other Guid value is swapped for its numeric id, or for 0 when it has
                    // none. DateTime values are stored as their tick count, for example 0001-01-01
                    // 00:00:00.0000001 becomes 1.
                    Guid guid;
                    if (prop.Value is Guid)
                    {
                        guid = (Guid)prop.Value;
                        long id = ((ISqLiteSession)session).GetId(guid, insert);
                        if (id < 1)
                        {
                            properties[prop.Key] = 0;
                        }
                        else
                        {
                            properties[prop.Key] = id;
                        }
                    }
                    else if (prop.Value is DateTime)
                    {
                        DateTime dt = (DateTime)prop.Value;
                        properties[prop.Key] = dt.Ticks;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// To patch properties.
        /// </summary>
        /// <param name="whereProperties">The where properties to patch.</param>
        protected void PatchProperties(IList<string> whereProperties)
        {
            for (int n = 0; n < whereProperties.Count; n++)
            {
                if (whereProperties[n].Contains("CurrentUuid"))
                {
                    whereProperties[n] = whereProperties[n].Replace("CurrentUuid", "CurrentId");
                }
                else if (whereProperties[n].Contains("BaseUuid"))
                {
                    whereProperties[n] = whereProperties[n].Replace("BaseUuid", "BaseId");
                }
            }
        }

        /// <summary>
        /// To get the ids from the guids.
        /// </summary>
        /// <param name="obj">The guid to get.</param>
        /// <param name="session">The session.</param>
        /// <param name="insert">if set to <c>true</c> [insert].</param>
        /// <returns>The guid as <see cref="long"/> or a list with guids if the <paramref name="obj"/> is a list.</returns>
        /// <exception cref="SqLiteDataLayerServiceException">If an error occurs.</exception>
        protected object GetId(object obj, ISession session, bool insert)
        {
            // A List<Guid> becomes a List<long> of the same length and order. For example, two
            // Guids where only the second is known give [0, 42] when not inserting. When
            // inserting, an unknown Guid throws instead.
            List<Guid> values = obj as List<Guid>;
            if (values != null)
            {
                List<long> guids = new List<long>();
                foreach (Guid value in values)
                {
                    long id = ((ISqLiteSession)session).GetId(value, insert);
                    if (id < 1)
                    {
                        if (insert)
                        {
                            throw new SqLiteDataLayerServiceException("Id insert failed.");
                        }

                        id = 0;
                    }

                    guids.Add(id);
                }

                return guids;
            }

            // A single value must be a Guid, otherwise the cast throws InvalidCastException. An
            // unknown Guid gives 0 without insert and throws with insert.
            long valueId = ((ISqLiteSession)session).GetId((Guid)obj, insert);
            if (valueId < 1)
            {
                if (insert)
                {
                    throw new SqLiteDataLayerServiceException("Id insert failed.");
                }

                return 0;
            }

            return valueId;
        }

        /// <summary>
        /// To patch the return properties.
        /// </summary>
        /// <param name="res">The return properties.</param>
        /// <param name="session">The session.</param>
        protected void PatchReturnProperties(Dictionary<string, object> res, ISession session)
        {
            // Iterates over a copy because keys are added and removed inside the loop. A key
            // containing "CurrentId", such as "h.CurrentId", is replaced by "h.CurrentUuid"
            // holding the mapped Guid. The value must be a boxed long or the cast throws.
            foreach (var ret in new Dictionary<string, object>(res))
            {
                if (ret.Key.Contains("CurrentId"))
                {
                    long currentId = (long)ret.Value;
                    Guid guid = ((ISqLiteSession)session).GetGuid(currentId);
                    res.Add(ret.Key.Replace("CurrentId", "CurrentUuid"), guid);
                    res.Remove(ret.Key);
                }
                else if (ret.Key.Contains("BaseId"))
                {
                    Guid guid = ((ISqLiteSession)session).GetGuid((long)ret.Value);
                    res.Add(ret.Key.Replace("BaseId", "BaseUuid"), guid);
                    res.Remove(ret.Key);
                }
            }
        }

        /// <summary>
        /// To patch the property.
        /// </summary>
        /// <param name="property">The property to patch.</param>
        protected void PatchProperty(ref string property)
        {
            // A null or blank order-by passes through unchanged. Only the first key in the map
            // that occurs in the string is replaced, so an order-by naming two mapped properties
            // has only one of them rewritten. For example, "CurrentUuid DESC" becomes "CurrentId
            // DESC".
            if (!string.IsNullOrWhiteSpace(property))
            {
                foreach (KeyValuePair<string, string> pair in patchingProperties)
                {
                    if (property.Contains(pair.Key))
                    {
                        property = property.Replace(pair.Key, pair.Value);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the guid ids.
        /// </summary>
        /// <typeparam name="T">Specifies the type of object to search for.</typeparam>
        /// <param name="criteriaProperties">Specifies the properties and the values to search for.</param>
        /// <param name="session">The current session to use.</param>
        /// <returns>List of ids from entities to delete.</returns>
        protected List<long> LoadGuidIds<T>(IList<NhRelationalObject> criteriaProperties, ISession session)
            where T : NhCurrentUuidEntity, new()
        {
            List<long> ids = new List<long>();
            long currentId = 0;
            long baseId = 0;

            foreach (NhRelationalObject item in criteriaProperties)
            {
                if (item.Operator == SqlRelationalOperator.Eq)
                {
                    // Only equality criteria can fix the id without a query. Other operators leave
                    // the id to be loaded.
                    if (item.PropertyName == "CurrentId")
                    {
                        currentId = (long)item.Value;
                    }

                    if (item.PropertyName == "BaseId")
                    {
                        baseId = (long)item.Value;
                    }
                }
            }

            List<string> properties = new List<string>();
            if (currentId != 0)
            {
                ids.Add(currentId);
            }
            else
            {
                properties.Add("CurrentId");
            }

            if (typeof(T).IsAssignableFrom(typeof(NhBaseUuidEntity)))
            {
                if (baseId != 0)
                {
                    ids.Add(baseId);
                }
                else
                {
                    properties.Add("BaseId");
                }
            }

            // The base LoadPropertiesList neither patches the criteria nor turns the loaded ids
            // back into Guids, so by this point the criteria must already hold ids instead of
            // Guids.
            if (properties.Count > 0)
            {
                foreach (var item in base.LoadPropertiesList<T>(criteriaProperties, properties, NhSortOrder.Unspecified, string.Empty, session))
                {
                    foreach (var dicItem in item)
                    {
                        if (dicItem.Value is long)
                        {
                            long id = (long)dicItem.Value;
                            if (!ids.Contains(id))
                            {
                                ids.Add(id);
                            }
                        }
                    }
                }
            }

            return ids;
        }

        /// <summary>
        /// To log database exception.
        /// </summary>
        /// <param name="session">The current session.</param>
        /// <param name="sql">The command.</param>
        /// <param name="dic">The data.</param>
        /// <param name="e">The exception.</param>
        /// <param name="operation">The type of operation that was tried.</param>
        private void LogCommandException(ISession session, string sql, Dictionary<string, object> dic, Exception e, LogDataBaseOperation operation)
        {
            // The session may have no open connection, in which case the log gets an empty
            // connection string.
            string connectionString = string.Empty;
            if (session.Connection != null)
            {
                connectionString = session.Connection.ConnectionString;
            }

            MessageLogger.LogCommandException(sql, dic, connectionString, e, operation, this);
        }
        #endregion
    }
}
