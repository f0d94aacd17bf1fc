#region using directives
using NHibernate;
using System;
#endregion

namespace ElsaFen.LibInternal.Tools.Database.Interfaces
{
    /// <summary>
    /// Publicates the Hibernate functionality
    /// </summary>
    public interface INhSessionFactory : IDisposable
    {
        /// <summary>
        /// Gets or sets the driver connection provider.
        /// </summary>
        /// <value>The driver connection provider.</value>
        Type DriverConnectionProvider
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the dialect.
        /// </summary>
        /// <value>The dialect.</value>
        Type Dialect
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the client driver.
        /// </summary>
        /// <value>The type of the client driver.</value>
        Type ClientDriver
        {
            get;
            set;
        }

        /// <summary>
        /// Begins the transaction.
        /// </summary>
        void BeginTransaction();

        /// <summary>
        /// Closes the session.
        /// </summary>
        void CloseSession();

        /// <summary>
        /// Commits the transaction.
        /// </summary>
        void CommitTransaction();

        /// <summary>
        /// Gets the session.
        /// </summary>
        /// <returns></returns>
        ISession GetSession();

        /// <summary>
        /// Creates the new session.
        /// </summary>
        /// <returns></returns>
        ISession CreateNewSession(IInterceptor interceptor);

        /// <summary>
        /// Create a stateless session to be used with a container.
        /// </summary>
        /// <returns></returns>
        IStatelessSession CreateNewStateLessSession();

        /// <summary>
        /// Creates the session factory.
        /// </summary>
        /// <param name="providerConnectionString">The driver connection provider.</param>
        /// <param name="mappingAssembly">The mapping assembly.</param>
        /// <returns></returns>
        /// <exception cref="SessionFactoryException"></exception>
        bool CreateSessionFactory(string providerConnectionString, string mappingAssembly);

        /// <summary>
        /// Determines whether [has open transaction].
        /// <returns><c>true</c> if [ has open transaction]; otherwise, <c>false</c>.
        /// </returns>
        /// </summary>
        /// <returns></returns>
        bool HasOpenTransaction();

        /// <summary>
        /// Registers the interceptor.
        /// </summary>
        /// <param name="interceptor">The interceptor.</param>
        void RegisterInterceptor(IInterceptor interceptor);

        /// <summary>
        /// Rollback transaction.
        /// </summary>
        void RollbackTransaction();
    }
}
