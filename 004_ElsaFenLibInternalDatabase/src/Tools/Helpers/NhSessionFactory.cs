using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Database.Model.Helpers.NhSession;
using ElsaFen.LibInternal.Tools.Database.Interfaces;
using NHibernate;
using NHibernate.Cache;
using NHibernate.Cfg;
using NHibernate.Connection;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Type;
using Environment = System.Environment;

namespace ElsaFen.LibInternal.Database.Tools.Helpers
{
    /// <summary>
    /// Creates and handles NHibernate SessionFactories, Sessions and Transactions.
    /// </summary>
    public sealed class NhSessionFactory : INhSessionFactory, IDisposable
    {
        #region Private Fields

        private ISessionFactory sessionFactory;
        private string currentConnectionString;
        private readonly object lockObject = new object();
        #endregion

        #region Singleton

        #region Singleton Implementation

        /// <summary>
        /// The nested class delays creating the shared instance until Instance is first read, and
        /// the runtime makes that creation thread-safe.
        /// </summary>
        private static class Nested
        {
            internal static readonly NhSessionFactory NHibernateSessionManager = new NhSessionFactory();
        }

        /// <summary>
        /// Create the instance of NhSessionFActory if it not exists and return that instance. 
        /// </summary>
        public static NhSessionFactory Instance
        {
            get
            {
                return Nested.NHibernateSessionManager;
            }
        }
        #endregion

        /// <summary>
        /// Defaults target SQL Server. For SQLite, set Dialect to SQLiteDialect and a matching
        /// driver before calling CreateSessionFactory.
        /// </summary>
        public NhSessionFactory()
        {
            DriverConnectionProvider = typeof(DriverConnectionProvider);
            Dialect = typeof(MsSql2008Dialect);
            ClientDriver = typeof(Sql2008ClientDriver);
        }

        #endregion

        #region Destructor

        /// <summary>
        /// The finalizer runs Dispose, so the cache entry and factory are released even when no one
        /// calls Dispose directly.
        /// </summary>
        ~NhSessionFactory()
        {
            Dispose();
        }
        #endregion

        /// <summary>
        /// Provider class for sessionFactory.ConnectionProvider
        /// </summary>
        public Type DriverConnectionProvider { get; set; }

        public Type Dialect { get; set; }

        public Type ClientDriver { get; set; }

        /// <summary>
        /// Holds one session and one transaction for the whole instance. Because the instance is
        /// shared, every caller uses the same session.
        /// </summary>
        private ISession CurrentSession { get; set; }

        private ITransaction CurrentTransaction { get; set; }

        /// <summary>
        /// Opens a session and will not close it until the transaction is commited or rolled back.
        /// </summary>
        public void BeginTransaction()
        {
            // A second call while a transaction is held does nothing, so nested callers join the
            // outer transaction and do not start a new one.
            if (CurrentTransaction != null)
            {
                return;
            }

            var session = GetSession();
            // GetSession returns null while no session factory exists. No transaction is started
            // then, and later commits do nothing.
            if (session != null)
            {
                CurrentTransaction = session.BeginTransaction();
            }
        }

        /// <summary>
        /// Closes a open session. Flushes and Closes it
        /// </summary>
        public void CloseSession()
        {
            // Flush sends pending changes to the database before the session closes. Without it
            // they are lost.
            if (CurrentSession != null && CurrentSession.IsOpen)
            {
                CurrentSession.Flush();
                CurrentSession.Close();
            }

            CurrentSession = null;
        }

        /// <summary>
        /// Commits the current transaction. Uses the NHibernate transaction.Commit method
        /// </summary>
        public void CommitTransaction()
        {
            // When the commit fails, the transaction is rolled back and the session is closed
            // before the exception is rethrown, so the next BeginTransaction starts clean.
            try
            {
                if (HasOpenTransaction())
                {
                    CurrentTransaction.Commit();
                    // The transaction is cleared only after a successful commit. If
                    // HasOpenTransaction is false, the old object stays in place and
                    // BeginTransaction keeps returning early until a rollback clears it.
                    CurrentTransaction = null;
                }
            }
            catch (HibernateException)
            {
                RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Gets the current session that was opened by BeginTransaction.
        /// </summary>
        /// <remarks>Does not open a new session if there is no open one already, use
        /// the CreateNewSession method to generate one, when needed.</remarks>
        public ISession GetSession()
        {
            return GetSession(null);
        }

        /// <summary>
        /// Creates a new session that does not live beyond the call to this method.
        /// </summary>
        /// <param name="interceptor"></param>
        /// <returns></returns>
        public ISession CreateNewSession(IInterceptor interceptor)
        {
            if (sessionFactory == null)
            {
                return null;
            }

            ISession newSession;
            if (interceptor == null)
            {
                newSession = sessionFactory.OpenSession();
            }
            else
            {
                newSession = sessionFactory.OpenSession(interceptor);
                // With SQLite and an interceptor, the session is wrapped as an ISqLiteSession, and
                // the interceptor is given that wrapper to use.
                if (Dialect == typeof(SQLiteDialect))
                {
                    // A session that already implements ISqLiteSession is used as it is and not
                    // wrapped a second time.
                    if (!(newSession is ISqLiteSession sqliteSession))
                    {
                        sqliteSession = new SqLiteSession(newSession);
                        newSession = sqliteSession;
                    }
                    if (interceptor is ISqliteInterceptor sqliteInterceptor)
                    {
                        sqliteInterceptor.Session = sqliteSession;
                    }
                }

            }

            return newSession;
        }

        /// <summary>
        /// Creates a new stateless session.
        /// </summary>
        /// <returns></returns>
        public IStatelessSession CreateNewStateLessSession()
        {

            IStatelessSession newSession = sessionFactory?.OpenStatelessSession();

            return newSession;
        }

        /// <summary>
        /// Creates an NHibernate session factory that can be used to create sessions against
        /// the database of the given connection string.
        /// </summary>
        public bool CreateSessionFactory(string providerConnectionString, string mappingAssembly)
        {
            // A null or empty mapping assembly returns false before anything is torn down, so the
            // existing factory and session stay usable.
            if (string.IsNullOrEmpty(mappingAssembly))
            {
                return false;
            }

            // The open transaction and session are ended before the old factory is disposed,
            // because they belong to it.
            RollbackTransaction();
            CloseSession();
            sessionFactory?.Dispose();
            sessionFactory = null;
            currentConnectionString = providerConnectionString;
            // The cache entry for this connection string is removed so that no data cached for an
            // earlier factory on the same database survives.
            if (currentConnectionString != null && DictionaryCache.Cache.ContainsKey(currentConnectionString))
            {
                DictionaryCache.Cache.Remove(currentConnectionString);
            }

            lock (lockObject)
            {
                var cfg = new Configuration();

                {
                    cfg.SetProperty("connection.provider", DriverConnectionProvider.AssemblyQualifiedName);
                    cfg.SetProperty("dialect", Dialect.AssemblyQualifiedName);
                    cfg.SetProperty("connection.driver_class", ClientDriver.AssemblyQualifiedName);
                    cfg.SetProperty("connection.connection_string", providerConnectionString);
                    if (Dialect == typeof(SQLiteDialect))
                    {
                        // SQLite joins at most 64 tables in one statement: references further away
                        // than two steps are loaded by selects of their own.
                        cfg.SetProperty("max_fetch_depth", "2");
                    }

                    // The user-level variable wins. The machine-level value is read only when the
                    // user-level one is missing or empty.
                    var envVariable = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("NHibernate.ShowSQL", EnvironmentVariableTarget.User))
                            ? Environment.GetEnvironmentVariable("NHibernate.ShowSQL", EnvironmentVariableTarget.User) 
                            : Environment.GetEnvironmentVariable("NHibernate.ShowSQL", EnvironmentVariableTarget.Machine);

                    // Only "true" or "false", ignoring case and surrounding spaces, is passed on.
                    // Any other value turns SQL logging off.
                    if (!string.IsNullOrEmpty(envVariable) && (envVariable.Trim().ToLower().Equals("true") || envVariable.Trim().ToLower().Equals("false")))
                    {

                        cfg.SetProperty("show_sql", envVariable.Trim().ToLower());
                    }
                    else
                    {
                        cfg.SetProperty("show_sql", "false");
                    }
                    cfg.SetProperty("format_sql", "true");

                    // Instantiate session factory
                    cfg.AddAssembly(mappingAssembly);
                    sessionFactory = cfg.BuildSessionFactory();
                }
                return sessionFactory != null;

            }

        }

        /// <summary>
        /// If we're able to retrieve a transaction from session then a transaction is open.
        /// </summary>
        /// <returns></returns>
        public bool HasOpenTransaction()
        {
            return CurrentTransaction != null && !CurrentTransaction.WasCommitted && !CurrentTransaction.WasRolledBack;
        }

        /// <summary>
        /// Registers an interceptor for the current session, typically used for auditing
        /// or logging such as HbmInterceptor.
        /// </summary>
        /// <remarks>Interceptor MUST be registered before opening the session!</remarks>
        public void RegisterInterceptor(IInterceptor interceptor)
        {

            // The interceptor is fixed when a session opens, so it can only be attached to a new
            // session.
            var oldSession = CurrentSession;
            if (oldSession != null && oldSession.IsOpen)
            {
                throw new CacheException("You cannot register an interceptor once a session has already been opened");
            }

            // If a closed session is still held, GetSession returns that session and the
            // interceptor is not applied.
            CurrentSession = GetSession(interceptor);
        }

        /// <summary>
        /// Rolls back the current transaction and closes the current session.
        /// </summary>
        public void RollbackTransaction()
        {
            try
            {
                if (HasOpenTransaction())
                {
                    CurrentTransaction.Rollback();
                }
                // The transaction is cleared even when it was already committed or rolled back, so
                // BeginTransaction can start a new one.
                CurrentTransaction = null;
            }
            finally
            {
                // The session is closed without a flush, so changes discarded by the rollback are
                // not written to the database.
                if (CurrentSession != null && CurrentSession.IsOpen)
                {
                    CurrentSession.Close();
                }

                CurrentSession = null;
            }
        }

        /// <summary>
        /// Removes the SessionFactory instance and forces a recreate of it. It will
        /// close any open sessions as well.
        /// </summary>
        /// <remarks>This is used for integration tests and probably any multi login
        /// system.</remarks>
        public void Dispose()
        {
            // Dispose does not touch the current session or transaction. Only the cache entry and
            // the factory are released.
            if (currentConnectionString != null && DictionaryCache.Cache.ContainsKey(currentConnectionString))
            {
                DictionaryCache.Cache.Remove(currentConnectionString);
            }
            sessionFactory?.Dispose();
            sessionFactory = null;

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the held session if one exists, and ignores the interceptor in that case.
        /// Otherwise it creates a session and keeps it.
        /// </summary>
        private ISession GetSession(IInterceptor interceptor)
        {
            if (CurrentSession != null)
            {
                return CurrentSession;
            }

            CurrentSession = CreateNewSession(interceptor);

            return CurrentSession;
        }

    }

}
