using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Database.Model.Helpers.NhSession;
using ElsaFen.LibInternal.Database.Tools.Helpers;
using ElsaFen.LibInternal.Tools.Database.Interfaces;
using NHibernate;

namespace ElsaFen.LibInternal.Database.Model.DatabaseManagement
{
    /// <summary>
    /// Manages the database connection. Enables sharing sessions between different db functionalities.
    /// </summary>
    public class DatabaseSessionController : NhSessionController
    {
        #region Fields

        /// <summary>
        /// Sessions handed out by CreateNewSession are tracked here so CreateSession can close them
        /// all when the connection changes; RemoveSession only drops tracking and never closes.
        /// </summary>
        private readonly List<ISession> sessions = new List<ISession>();
        /// <summary>
        /// Stateless counterpart of the session list, cleaned up the same way by CreateSession.
        /// </summary>
        private readonly List<IStatelessSession> stateLessSessions = new List<IStatelessSession>();

        /// <summary>
        /// List of Functions being invoked after a context change.
        /// </summary>
        private readonly List<DatabaseNhContextChangedDelegate> contextChangedDelegates =
            new List<DatabaseNhContextChangedDelegate>();

        #endregion Fields

        #region Creator

        /// <summary>
        /// Constructor initializing the controller.
        /// </summary>
        /// <param name="databaseType"> Type of the database. </param>
        /// <param name="connectionstring"> Connectionstring provided. </param>
        /// <param name="sessionFactory"> The sessionfactory. </param>
        public DatabaseSessionController(DbTypes databaseType, string connectionstring, INhSessionFactory sessionFactory) :
            base(databaseType, connectionstring, sessionFactory)
        {
            // get interceptor
            GetNewInterceptor();
        }

        #endregion Creator

        #region Properties

        /// <summary>
        /// A Db interceptor used to convert time information.
        /// </summary>
        public IInterceptor Interceptor => GetNewInterceptor();

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Adds a function to the list of functions being invoked after a context change.
        /// </summary>
        /// <param name="databaseContextChangedDelegate"> Function being invoked after a context change. </param>
        public void Add(DatabaseNhContextChangedDelegate databaseContextChangedDelegate)
        {
            // A null delegate is ignored so the notify loop in CreateSession never invokes null.
            if (databaseContextChangedDelegate is null)
            {
                return;
            }
            // Each delegate is stored once, so repeated registration through CreateNewSession does
            // not cause duplicate notifications.
            if (this.contextChangedDelegates.Contains(databaseContextChangedDelegate))
            {
                return;
            }

            this.contextChangedDelegates.Add(databaseContextChangedDelegate);
        }

        /// <summary>
        /// Removes a function from the list of functions being invoked after a context change.
        /// </summary>
        /// <param name="databaseContextChangedDelegate"> Function being invoked after a context change. </param>
        public void Remove(DatabaseNhContextChangedDelegate databaseContextChangedDelegate)
        {
            // Removing an unknown delegate is a no-op.
            if (!this.contextChangedDelegates.Contains(databaseContextChangedDelegate))
            {
                return;
            }

            this.contextChangedDelegates.Remove(databaseContextChangedDelegate);
        }

        /// <summary>
        /// Creates sessions based on the configuration passed.
        /// </summary>
        /// <param name="providerConnectionString"> Connectionstring to be used. </param>
        /// <returns> True if the sessionfactory has been successfully created. </returns>
        public bool CreateSession(string providerConnectionString)
        {
            // Initialize new session
            CurrentSession = null;

            // Clean up old sessions
            while (this.sessions.Count > 0)
            {
                // Sessions may already have been closed by their users; Close is only called on
                // open ones.
                if (this.sessions[0].IsOpen)
                {
                    this.sessions[0].Close();
                }

                // Always removes index 0, so the loop ends even if a session was already closed.
                this.sessions.Remove(this.sessions[0]);
            }

            // Clean up old sessions
            while (this.stateLessSessions.Count > 0)
            {
                // Same rule as for normal sessions: close only if still open, then drop.
                if (this.stateLessSessions[0].IsOpen)
                {
                    this.stateLessSessions[0].Close();
                }

                this.stateLessSessions.Remove(this.stateLessSessions[0]);
            }

            // On failure the old sessions are already closed, CurrentSession stays null and
            // listeners are not told.
            if (!SessionFactory.CreateSessionFactory(providerConnectionString, "LibInternal"))
            {
                return false;
            }

            // register interceptor to intercept save
            SessionFactory.RegisterInterceptor(this.Interceptor);

            // start session
            CurrentSession = SessionFactory.GetSession();

            // inform listeners
            for (int i = this.contextChangedDelegates.Count - 1; i >= 0; i--)
            {
                // Iterates backwards so a listener that removes itself during the callback does
                // not shift entries still to be visited. Listeners run before the null check, so
                // they may receive a null session.
                this.contextChangedDelegates[i](CurrentSession);
            }

            // check for successful creation
            return !(CurrentSession is null);
        }

        /// <summary>
        /// Creates new session in the session factory.
        /// </summary>
        /// <param name="contextChangedDelegate"> Function being invoked after a context change. </param>
        /// <returns> A session. </returns>
        public ISession CreateNewSession(DatabaseNhContextChangedDelegate contextChangedDelegate)
        {
            // add delegate if available
            if (!(contextChangedDelegate is null))
            {
                // Registering through Add keeps the no-null, no-duplicate rule of the delegate
                // list.
                this.Add(contextChangedDelegate);
            }

            // Each call builds a fresh interceptor for the current database type, so sessions do
            // not share interceptor state.
            ISession session = SessionFactory.CreateNewSession(this.Interceptor);
            // A null session is returned to the caller but not tracked.
            if (!(session is null))
            {
                // Add non empty session.
                this.sessions.Add(session);
            }

            // The caller owns use of the session; CreateSession may close it later on reconnect.
            return session;
        }

        /// <summary>
        /// Creates new stateless session in the session factory.
        /// </summary>
        /// <param name="contextChangedDelegate"> Function being invoked after a context change. </param>
        /// <returns> A stateless session. </returns>
        public IStatelessSession CreateNewStateLessSession(DatabaseNhContextChangedDelegate contextChangedDelegate)
        {
            // add delegate if available
            if (!(contextChangedDelegate is null))
            {
                this.Add(contextChangedDelegate);
            }

            // Stateless sessions are created without the date/time interceptor.
            IStatelessSession session = SessionFactory.CreateNewStateLessSession();
            if (!(session is null))
            {
                // Add non empty session.
                this.stateLessSessions.Add(session);
            }

            return session;
        }

        /// <summary>
        /// Removes a session from the session factory.
        /// </summary>
        /// <param name="session"> Session to be removed. </param>
        /// <returns> True, if the session was successfully removed. </returns>
        public bool RemoveSession(ISession session)
        {
            // Returns false for an unknown session; the session itself is left open.
            return this.sessions.Contains(session) && this.sessions.Remove(session);
        }

        /// <summary>
        /// Removes a stateless session from the session factory.
        /// </summary>
        /// <param name="session"> Session to be removed. </param>
        /// <returns> True, if the session was successfully removed. </returns>
        public bool RemoveStateLessSession(IStatelessSession session)
        {
            // Like RemoveSession: only stops tracking, does not close.
            return this.stateLessSessions.Contains(session) && this.stateLessSessions.Remove(session);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Creates a new interceptor.
        /// </summary>
        /// <returns> A new interceptor. </returns>
        private IInterceptor GetNewInterceptor()
        {
            // The interceptor choice depends on DatabaseType from the base class, so it must be
            // set before the constructor calls this.
            switch (DatabaseType)
            {
                case DbTypes.SmartUtilityDatabase:
                    // SQLite gets its own date/time interceptor; every other database type falls
                    // back to the UTC interceptor.
                    return new SqLiteInterceptor();
                default:
                    return new NhUtcDateTimeInterceptor();
            }
        }

        #endregion Private Methods
    }
}
