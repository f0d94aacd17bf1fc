using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.LibInternal.Tools.Aggregators
{
    /// <summary>
    /// Application-wide register of services, looked up by the type they were added under.
    /// </summary>
    public static class ServiceAggregator
    {
        #region Fields

        private static readonly object SyncRoot = new object();

        /// <summary>
        /// The services in the order they were added, keyed by the type they were added under.
        /// </summary>
        private static readonly List<KeyValuePair<Type, object>> Services = new List<KeyValuePair<Type, object>>();

        #endregion

        #region Methods

        /// <summary>
        /// Adds a service under the type <typeparamref name="T"/>. A service added earlier under the
        /// same type is replaced.
        /// </summary>
        /// <typeparam name="T">The type the service is looked up by.</typeparam>
        /// <param name="service">The service.</param>
        public static void Add<T>(T service)
        {
            lock (SyncRoot)
            {
                Services.RemoveAll(s => s.Key == typeof(T));
                Services.Add(new KeyValuePair<Type, object>(typeof(T), service));
            }
        }

        /// <summary>
        /// Tells whether a service of type <typeparamref name="T"/> has been added.
        /// </summary>
        /// <typeparam name="T">The type of the service.</typeparam>
        public static bool Contains<T>()
        {
            lock (SyncRoot)
            {
                return Find(typeof(T)) != null;
            }
        }

        /// <summary>
        /// Gets the service added under the type <typeparamref name="T"/>; when none was added under
        /// exactly that type, the first added service that is a <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">The type of the service.</typeparam>
        /// <exception cref="InvalidOperationException">No such service has been added.</exception>
        public static T Get<T>()
        {
            lock (SyncRoot)
            {
                var service = Find(typeof(T));
                if (service == null)
                {
                    throw new InvalidOperationException($"The service {typeof(T).FullName} has not been added.");
                }

                return (T)service;
            }
        }

        /// <summary>
        /// Disposes the services that are disposable, the last added first, and removes all
        /// services.
        /// </summary>
        public static void Shutdown()
        {
            List<object> services;
            lock (SyncRoot)
            {
                services = Services.Select(s => s.Value).Where(s => s != null).Distinct().Reverse().ToList();
                Services.Clear();
            }

            foreach (var disposable in services.OfType<IDisposable>())
            {
                disposable.Dispose();
            }
        }

        private static object Find(Type type)
        {
            var exact = Services.FirstOrDefault(s => s.Key == type && s.Value != null);
            if (exact.Value != null)
            {
                return exact.Value;
            }

            return Services.Select(s => s.Value).FirstOrDefault(type.IsInstanceOfType);
        }

        #endregion
    }
}
