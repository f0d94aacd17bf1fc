using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using ElsaFen.LibInternal.Tools.Database.Interfaces;
using NHibernate;
using NHibernate.Engine;
using NHibernate.Stat;
using NHibernate.Type;

namespace ElsaFen.LibInternal.Database.Model.Helpers.NhSession
{
    /// <summary>
    /// The SQLite session: an NHibernate session that translates the Guids of the entities into
    /// the numeric ids stored in the database (table tbl_id_guid) and back. The translation is
    /// kept in <see cref="DictionaryCache"/> per connection string, so all sessions of one
    /// database share it. Every <see cref="ISession"/> member is handed to the wrapped session.
    /// </summary>
    public class SqLiteSession : ISqLiteSession
    {
        /// <summary>
        /// The translation is read again from the database after this time, unless forced.
        /// </summary>
        private static readonly TimeSpan RefreshInterval = TimeSpan.FromMinutes(10);

        private readonly ISession inner;
        private DateTime lastRefresh = DateTime.MinValue;

        /// <summary>
        /// Wraps the given NHibernate session.
        /// </summary>
        public SqLiteSession(ISession inner)
        {
            this.inner = inner ?? throw new ArgumentNullException(nameof(inner));
        }

        #region ISqLiteSession

        /// <inheritdoc />
        public long GetId(Guid guid, bool insert = false)
        {
            if (guid == Guid.Empty)
            {
                return 0;
            }

            var cache = GetCache();
            lock (cache)
            {
                if (cache.GuidIds.TryGetValue(guid, out var id))
                {
                    return id;
                }

                // Another session may have written the Guid since the cache was filled.
                var found = ExecuteScalar("SELECT Id FROM tbl_id_guid WHERE Guid = @guid", "@guid", guid.ToString());
                if (found != null && found != DBNull.Value)
                {
                    id = Convert.ToInt64(found);
                }
                else if (insert)
                {
                    id = Convert.ToInt64(ExecuteScalar("INSERT INTO tbl_id_guid (Guid) VALUES (@guid); SELECT last_insert_rowid();", "@guid", guid.ToString()));
                }
                else
                {
                    return 0;
                }

                cache.GuidIds[guid] = id;
                cache.IdGuids[id] = guid;
                return id;
            }
        }

        /// <inheritdoc />
        public Guid GetGuid(long id)
        {
            if (id <= 0)
            {
                return Guid.Empty;
            }

            var cache = GetCache();
            lock (cache)
            {
                if (cache.IdGuids.TryGetValue(id, out var guid))
                {
                    return guid;
                }

                var found = ExecuteScalar("SELECT Guid FROM tbl_id_guid WHERE Id = @id", "@id", id);
                if (found == null || found == DBNull.Value || !Guid.TryParse(found.ToString(), out guid))
                {
                    return Guid.Empty;
                }

                cache.GuidIds[guid] = id;
                cache.IdGuids[id] = guid;
                return guid;
            }
        }

        /// <inheritdoc />
        public List<long> GetIdList(IList<Guid> guids, bool insert = false)
        {
            return guids.Select(g => GetId(g, insert)).ToList();
        }

        /// <inheritdoc />
        public bool GuidExists(Guid guid)
        {
            return GetId(guid) > 0;
        }

        /// <inheritdoc />
        public bool IdExists(long id)
        {
            return GetGuid(id) != Guid.Empty;
        }

        /// <inheritdoc />
        public void RemoveGuid(long id)
        {
            var cache = GetCache();
            lock (cache)
            {
                if (cache.IdGuids.TryGetValue(id, out var guid))
                {
                    cache.IdGuids.Remove(id);
                    cache.GuidIds.Remove(guid);
                }
            }
        }

        /// <inheritdoc />
        public void RemoveGuids(List<long> ids)
        {
            foreach (var id in ids)
            {
                RemoveGuid(id);
            }
        }

        /// <inheritdoc />
        public void RemoveGuid(Guid guid)
        {
            var cache = GetCache();
            lock (cache)
            {
                if (cache.GuidIds.TryGetValue(guid, out var id))
                {
                    cache.GuidIds.Remove(guid);
                    cache.IdGuids.Remove(id);
                }
            }
        }

        /// <inheritdoc />
        public void RefreshGuidIpMappings(bool forceRefresh = false)
        {
            if (!forceRefresh && DateTime.UtcNow - lastRefresh < RefreshInterval)
            {
                return;
            }

            var cache = GetCache();
            lock (cache)
            {
                cache.GuidIds.Clear();
                cache.IdGuids.Clear();
                using (var command = CreateCommand("SELECT Id, Guid FROM tbl_id_guid"))
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (reader.IsDBNull(1) || !Guid.TryParse(reader.GetValue(1).ToString(), out var guid))
                        {
                            continue;
                        }

                        var id = Convert.ToInt64(reader.GetValue(0));
                        cache.GuidIds[guid] = id;
                        cache.IdGuids[id] = guid;
                    }
                }
            }

            lastRefresh = DateTime.UtcNow;
        }

        /// <inheritdoc />
        public bool CacheExists()
        {
            lock (DictionaryCache.Cache)
            {
                return DictionaryCache.Cache.TryGetValue(inner.Connection.ConnectionString, out var cache) && cache.IdGuids.Count > 0;
            }
        }

        /// <inheritdoc />
        public void AddMapping(Dictionary<Guid, long> idGuidMap)
        {
            var cache = GetCache();
            lock (cache)
            {
                foreach (var pair in idGuidMap)
                {
                    cache.GuidIds[pair.Key] = pair.Value;
                    cache.IdGuids[pair.Value] = pair.Key;
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The translation of this session's database; created and filled on first use.
        /// </summary>
        private CacheObject GetCache()
        {
            CacheObject cache;
            bool created = false;
            lock (DictionaryCache.Cache)
            {
                var key = inner.Connection.ConnectionString;
                if (!DictionaryCache.Cache.TryGetValue(key, out cache))
                {
                    cache = new CacheObject(new Dictionary<Guid, long>(), new Dictionary<long, Guid>());
                    DictionaryCache.Cache.Add(key, cache);
                    created = true;
                }
            }

            if (created)
            {
                RefreshGuidIpMappings(true);
            }

            return cache;
        }

        private DbCommand CreateCommand(string sql)
        {
            var command = inner.Connection.CreateCommand();
            command.CommandText = sql;
            // Inside an open transaction the command has to take part in it.
            if (inner.Transaction != null && inner.Transaction.IsActive)
            {
                inner.Transaction.Enlist(command);
            }

            return command;
        }

        private object ExecuteScalar(string sql, string parameterName, object value)
        {
            using (var command = CreateCommand(sql))
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = parameterName;
                parameter.Value = value;
                command.Parameters.Add(parameter);
                return command.ExecuteScalar();
            }
        }

        #endregion

        #region ISession

        public FlushMode FlushMode { get => inner.FlushMode; set => inner.FlushMode = value; }
        public CacheMode CacheMode { get => inner.CacheMode; set => inner.CacheMode = value; }
        public ISessionFactory SessionFactory { get => inner.SessionFactory; }
        public DbConnection Connection { get => inner.Connection; }
        public bool IsOpen { get => inner.IsOpen; }
        public bool IsConnected { get => inner.IsConnected; }
        public bool DefaultReadOnly { get => inner.DefaultReadOnly; set => inner.DefaultReadOnly = value; }
        public ITransaction Transaction { get => inner.Transaction; }
        public ISessionStatistics Statistics { get => inner.Statistics; }
        public Task FlushAsync(CancellationToken cancellationToken = default) => inner.FlushAsync(cancellationToken);
        public Task<bool> IsDirtyAsync(CancellationToken cancellationToken = default) => inner.IsDirtyAsync(cancellationToken);
        public Task EvictAsync(object obj, CancellationToken cancellationToken = default) => inner.EvictAsync(obj, cancellationToken);
        public Task<object> LoadAsync(Type theType, object id, LockMode lockMode, CancellationToken cancellationToken = default) => inner.LoadAsync(theType, id, lockMode, cancellationToken);
        public Task<object> LoadAsync(string entityName, object id, LockMode lockMode, CancellationToken cancellationToken = default) => inner.LoadAsync(entityName, id, lockMode, cancellationToken);
        public Task<object> LoadAsync(Type theType, object id, CancellationToken cancellationToken = default) => inner.LoadAsync(theType, id, cancellationToken);
        public Task<T> LoadAsync<T>(object id, LockMode lockMode, CancellationToken cancellationToken = default) => inner.LoadAsync<T>(id, lockMode, cancellationToken);
        public Task<T> LoadAsync<T>(object id, CancellationToken cancellationToken = default) => inner.LoadAsync<T>(id, cancellationToken);
        public Task<object> LoadAsync(string entityName, object id, CancellationToken cancellationToken = default) => inner.LoadAsync(entityName, id, cancellationToken);
        public Task LoadAsync(object obj, object id, CancellationToken cancellationToken = default) => inner.LoadAsync(obj, id, cancellationToken);
        public Task ReplicateAsync(object obj, ReplicationMode replicationMode, CancellationToken cancellationToken = default) => inner.ReplicateAsync(obj, replicationMode, cancellationToken);
        public Task ReplicateAsync(string entityName, object obj, ReplicationMode replicationMode, CancellationToken cancellationToken = default) => inner.ReplicateAsync(entityName, obj, replicationMode, cancellationToken);
        public Task<object> SaveAsync(object obj, CancellationToken cancellationToken = default) => inner.SaveAsync(obj, cancellationToken);
        public Task SaveAsync(object obj, object id, CancellationToken cancellationToken = default) => inner.SaveAsync(obj, id, cancellationToken);
        public Task<object> SaveAsync(string entityName, object obj, CancellationToken cancellationToken = default) => inner.SaveAsync(entityName, obj, cancellationToken);
        public Task SaveAsync(string entityName, object obj, object id, CancellationToken cancellationToken = default) => inner.SaveAsync(entityName, obj, id, cancellationToken);
        public Task SaveOrUpdateAsync(object obj, CancellationToken cancellationToken = default) => inner.SaveOrUpdateAsync(obj, cancellationToken);
        public Task SaveOrUpdateAsync(string entityName, object obj, CancellationToken cancellationToken = default) => inner.SaveOrUpdateAsync(entityName, obj, cancellationToken);
        public Task SaveOrUpdateAsync(string entityName, object obj, object id, CancellationToken cancellationToken = default) => inner.SaveOrUpdateAsync(entityName, obj, id, cancellationToken);
        public Task UpdateAsync(object obj, CancellationToken cancellationToken = default) => inner.UpdateAsync(obj, cancellationToken);
        public Task UpdateAsync(object obj, object id, CancellationToken cancellationToken = default) => inner.UpdateAsync(obj, id, cancellationToken);
        public Task UpdateAsync(string entityName, object obj, CancellationToken cancellationToken = default) => inner.UpdateAsync(entityName, obj, cancellationToken);
        public Task UpdateAsync(string entityName, object obj, object id, CancellationToken cancellationToken = default) => inner.UpdateAsync(entityName, obj, id, cancellationToken);
        public Task<object> MergeAsync(object obj, CancellationToken cancellationToken = default) => inner.MergeAsync(obj, cancellationToken);
        public Task<object> MergeAsync(string entityName, object obj, CancellationToken cancellationToken = default) => inner.MergeAsync(entityName, obj, cancellationToken);
        public Task<T> MergeAsync<T>(T entity, CancellationToken cancellationToken = default) where T : class => inner.MergeAsync<T>(entity, cancellationToken);
        public Task<T> MergeAsync<T>(string entityName, T entity, CancellationToken cancellationToken = default) where T : class => inner.MergeAsync<T>(entityName, entity, cancellationToken);
        public Task PersistAsync(object obj, CancellationToken cancellationToken = default) => inner.PersistAsync(obj, cancellationToken);
        public Task PersistAsync(string entityName, object obj, CancellationToken cancellationToken = default) => inner.PersistAsync(entityName, obj, cancellationToken);
        public Task DeleteAsync(object obj, CancellationToken cancellationToken = default) => inner.DeleteAsync(obj, cancellationToken);
        public Task DeleteAsync(string entityName, object obj, CancellationToken cancellationToken = default) => inner.DeleteAsync(entityName, obj, cancellationToken);
        public Task<int> DeleteAsync(string query, CancellationToken cancellationToken = default) => inner.DeleteAsync(query, cancellationToken);
        public Task<int> DeleteAsync(string query, object value, IType type, CancellationToken cancellationToken = default) => inner.DeleteAsync(query, value, type, cancellationToken);
        public Task<int> DeleteAsync(string query, object[] values, IType[] types, CancellationToken cancellationToken = default) => inner.DeleteAsync(query, values, types, cancellationToken);
        public Task LockAsync(object obj, LockMode lockMode, CancellationToken cancellationToken = default) => inner.LockAsync(obj, lockMode, cancellationToken);
        public Task LockAsync(string entityName, object obj, LockMode lockMode, CancellationToken cancellationToken = default) => inner.LockAsync(entityName, obj, lockMode, cancellationToken);
        public Task RefreshAsync(object obj, CancellationToken cancellationToken = default) => inner.RefreshAsync(obj, cancellationToken);
        public Task RefreshAsync(object obj, LockMode lockMode, CancellationToken cancellationToken = default) => inner.RefreshAsync(obj, lockMode, cancellationToken);
        public Task<IQuery> CreateFilterAsync(object collection, string queryString, CancellationToken cancellationToken = default) => inner.CreateFilterAsync(collection, queryString, cancellationToken);
        public Task<object> GetAsync(Type clazz, object id, CancellationToken cancellationToken = default) => inner.GetAsync(clazz, id, cancellationToken);
        public Task<object> GetAsync(Type clazz, object id, LockMode lockMode, CancellationToken cancellationToken = default) => inner.GetAsync(clazz, id, lockMode, cancellationToken);
        public Task<object> GetAsync(string entityName, object id, CancellationToken cancellationToken = default) => inner.GetAsync(entityName, id, cancellationToken);
        public Task<T> GetAsync<T>(object id, CancellationToken cancellationToken = default) => inner.GetAsync<T>(id, cancellationToken);
        public Task<T> GetAsync<T>(object id, LockMode lockMode, CancellationToken cancellationToken = default) => inner.GetAsync<T>(id, lockMode, cancellationToken);
        public Task<string> GetEntityNameAsync(object obj, CancellationToken cancellationToken = default) => inner.GetEntityNameAsync(obj, cancellationToken);
        public ISharedSessionBuilder SessionWithOptions() => inner.SessionWithOptions();
        public void Flush() => inner.Flush();
        public DbConnection Disconnect() => inner.Disconnect();
        public void Reconnect() => inner.Reconnect();
        public void Reconnect(DbConnection connection) => inner.Reconnect(connection);
        public DbConnection Close() => inner.Close();
        public void CancelQuery() => inner.CancelQuery();
        public bool IsDirty() => inner.IsDirty();
        public bool IsReadOnly(object entityOrProxy) => inner.IsReadOnly(entityOrProxy);
        public void SetReadOnly(object entityOrProxy, bool readOnly) => inner.SetReadOnly(entityOrProxy, readOnly);
        public object GetIdentifier(object obj) => inner.GetIdentifier(obj);
        public bool Contains(object obj) => inner.Contains(obj);
        public void Evict(object obj) => inner.Evict(obj);
        public object Load(Type theType, object id, LockMode lockMode) => inner.Load(theType, id, lockMode);
        public object Load(string entityName, object id, LockMode lockMode) => inner.Load(entityName, id, lockMode);
        public object Load(Type theType, object id) => inner.Load(theType, id);
        public T Load<T>(object id, LockMode lockMode) => inner.Load<T>(id, lockMode);
        public T Load<T>(object id) => inner.Load<T>(id);
        public object Load(string entityName, object id) => inner.Load(entityName, id);
        public void Load(object obj, object id) => inner.Load(obj, id);
        public void Replicate(object obj, ReplicationMode replicationMode) => inner.Replicate(obj, replicationMode);
        public void Replicate(string entityName, object obj, ReplicationMode replicationMode) => inner.Replicate(entityName, obj, replicationMode);
        public object Save(object obj) => inner.Save(obj);
        public void Save(object obj, object id) => inner.Save(obj, id);
        public object Save(string entityName, object obj) => inner.Save(entityName, obj);
        public void Save(string entityName, object obj, object id) => inner.Save(entityName, obj, id);
        public void SaveOrUpdate(object obj) => inner.SaveOrUpdate(obj);
        public void SaveOrUpdate(string entityName, object obj) => inner.SaveOrUpdate(entityName, obj);
        public void SaveOrUpdate(string entityName, object obj, object id) => inner.SaveOrUpdate(entityName, obj, id);
        public void Update(object obj) => inner.Update(obj);
        public void Update(object obj, object id) => inner.Update(obj, id);
        public void Update(string entityName, object obj) => inner.Update(entityName, obj);
        public void Update(string entityName, object obj, object id) => inner.Update(entityName, obj, id);
        public object Merge(object obj) => inner.Merge(obj);
        public object Merge(string entityName, object obj) => inner.Merge(entityName, obj);
        public T Merge<T>(T entity) where T : class => inner.Merge<T>(entity);
        public T Merge<T>(string entityName, T entity) where T : class => inner.Merge<T>(entityName, entity);
        public void Persist(object obj) => inner.Persist(obj);
        public void Persist(string entityName, object obj) => inner.Persist(entityName, obj);
        public void Delete(object obj) => inner.Delete(obj);
        public void Delete(string entityName, object obj) => inner.Delete(entityName, obj);
        public int Delete(string query) => inner.Delete(query);
        public int Delete(string query, object value, IType type) => inner.Delete(query, value, type);
        public int Delete(string query, object[] values, IType[] types) => inner.Delete(query, values, types);
        public void Lock(object obj, LockMode lockMode) => inner.Lock(obj, lockMode);
        public void Lock(string entityName, object obj, LockMode lockMode) => inner.Lock(entityName, obj, lockMode);
        public void Refresh(object obj) => inner.Refresh(obj);
        public void Refresh(object obj, LockMode lockMode) => inner.Refresh(obj, lockMode);
        public LockMode GetCurrentLockMode(object obj) => inner.GetCurrentLockMode(obj);
        public ITransaction BeginTransaction() => inner.BeginTransaction();
        public ITransaction BeginTransaction(System.Data.IsolationLevel isolationLevel) => inner.BeginTransaction(isolationLevel);
        public void JoinTransaction() => inner.JoinTransaction();
        public ICriteria CreateCriteria<T>() where T : class => inner.CreateCriteria<T>();
        public ICriteria CreateCriteria<T>(string alias) where T : class => inner.CreateCriteria<T>(alias);
        public ICriteria CreateCriteria(Type persistentClass) => inner.CreateCriteria(persistentClass);
        public ICriteria CreateCriteria(Type persistentClass, string alias) => inner.CreateCriteria(persistentClass, alias);
        public ICriteria CreateCriteria(string entityName) => inner.CreateCriteria(entityName);
        public ICriteria CreateCriteria(string entityName, string alias) => inner.CreateCriteria(entityName, alias);
        public IQueryOver<T, T> QueryOver<T>() where T : class => inner.QueryOver<T>();
        public IQueryOver<T, T> QueryOver<T>(Expression<Func<T>> alias) where T : class => inner.QueryOver<T>(alias);
        public IQueryOver<T, T> QueryOver<T>(string entityName) where T : class => inner.QueryOver<T>(entityName);
        public IQueryOver<T, T> QueryOver<T>(string entityName, Expression<Func<T>> alias) where T : class => inner.QueryOver<T>(entityName, alias);
        public IQuery CreateQuery(string queryString) => inner.CreateQuery(queryString);
        public IQuery CreateFilter(object collection, string queryString) => inner.CreateFilter(collection, queryString);
        public IQuery GetNamedQuery(string queryName) => inner.GetNamedQuery(queryName);
        public ISQLQuery CreateSQLQuery(string queryString) => inner.CreateSQLQuery(queryString);
        public void Clear() => inner.Clear();
        public object Get(Type clazz, object id) => inner.Get(clazz, id);
        public object Get(Type clazz, object id, LockMode lockMode) => inner.Get(clazz, id, lockMode);
        public object Get(string entityName, object id) => inner.Get(entityName, id);
        public T Get<T>(object id) => inner.Get<T>(id);
        public T Get<T>(object id, LockMode lockMode) => inner.Get<T>(id, lockMode);
        public string GetEntityName(object obj) => inner.GetEntityName(obj);
        public IFilter EnableFilter(string filterName) => inner.EnableFilter(filterName);
        public IFilter GetEnabledFilter(string filterName) => inner.GetEnabledFilter(filterName);
        public void DisableFilter(string filterName) => inner.DisableFilter(filterName);
        public IMultiQuery CreateMultiQuery() => inner.CreateMultiQuery();
        public ISession SetBatchSize(int batchSize) => inner.SetBatchSize(batchSize);
        public ISessionImplementor GetSessionImplementation() => inner.GetSessionImplementation();
        public IMultiCriteria CreateMultiCriteria() => inner.CreateMultiCriteria();
        public ISession GetSession(EntityMode entityMode) => inner.GetSession(entityMode);
        public IQueryable<T> Query<T>() => inner.Query<T>();
        public IQueryable<T> Query<T>(string entityName) => inner.Query<T>(entityName);

        /// <inheritdoc />
        public void Dispose()
        {
            inner.Dispose();
        }

        #endregion
    }
}
