using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using NHibernate;
using NHibernate.Proxy;
#pragma warning disable 1591

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// Entities have to leave NHibernate's session before they are returned as plain objects,
    /// because lazy proxies break once the session is closed.
    /// </summary>
    public interface INhDataLayerHelper
    {
        /// <summary>
        /// Initializes and unproxies the specified entity.
        /// <para>
        /// If an entity is managed in nhibernate's sessions, they are wrapped in a proxy to do some 'manageable'-magic.
        /// To return entities to the program-space, they must be unproxied.
        /// </para>
        /// </summary>
        /// <typeparam name="T">Type of the NhIfdCommMedia .</typeparam>
        /// <param name="entity">The entity.</param>
        /// <returns>The unproxied T entity by nhibernate</returns>
        T InitializeAndUnproxy<T>(T entity) where T : class;
    }
}
