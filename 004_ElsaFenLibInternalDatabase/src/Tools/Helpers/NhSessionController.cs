/*
 * Stores the database type, provider connection string and an NHibernate session factory for a
 * session, and releases the factory when the controller is disposed.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Database.Interfaces;
using NHibernate;
using System;

namespace ElsaFen.LibInternal.Database.Tools.Helpers
{
    public class NhSessionController : IDisposable
    {
        public NhSessionController(DbTypes databaseType, string providerConnectionString, INhSessionFactory sessionFactory)
        {
            SessionFactory = sessionFactory;
            DatabaseType = databaseType;
            ConnectionString = providerConnectionString;
        }

        public ISession CurrentSession { get; set; }
        public DbTypes DatabaseType { get; protected set; }     
        protected string ConnectionString { get; set; }
        protected INhSessionFactory SessionFactory { get; private set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only a call with disposing true releases the factory. Setting the factory to null
        /// afterwards makes a second Dispose call skip it instead of disposing it twice.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            if (SessionFactory != null)
            {
                SessionFactory.Dispose();
                SessionFactory = null;
            }
        }      
    }
}
