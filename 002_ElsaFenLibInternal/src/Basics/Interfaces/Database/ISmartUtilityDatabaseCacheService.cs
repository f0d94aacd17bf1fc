using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// Data Sharing/Cache Service for synergia files and frontend instances synergia-wide
    /// </summary>
    public interface ISmartUtilityDatabaseCacheService
    {
        /// <summary>
        /// Adds the data layer.
        /// </summary>
        /// <param name="dbFileName">Name of the database file.</param>
        /// <param name="dataManagementLayer">The data management layer.</param>
        /// <param name="instances">The instances.</param>
        void AddDataLayer(string dbFileName, IDataManagementService dataManagementLayer, List<ISmartUtilityDatabaseInstance> instances);
        /// <summary>
        /// Adds the instance.
        /// </summary>
        /// <param name="dbFileName">Name of the database file.</param>
        /// <param name="instance">The instance.</param>
        void AddInstance(string dbFileName, ISmartUtilityDatabaseInstance instance);
        /// <summary>
        /// Removes the data management layer.
        /// </summary>
        /// <param name="dataLayer">The data layer.</param>
        /// <param name="dispose">if set to <c>true</c> [dispose].</param>
        void RemoveDataManagementLayer(IDataManagementService dataLayer, bool dispose = true);
        /// <summary>
        /// Removes the data management layer.
        /// </summary>
        /// <param name="dbFileName">Name of the database file.</param>
        /// <param name="dispose">if set to <c>true</c> [dispose].</param>
        void RemoveDataManagementLayer(string dbFileName, bool dispose = true);
        /// <summary>
        /// Gets the instances.
        /// </summary>
        /// <param name="dbFileName">Name of the database file.</param>
        /// <returns></returns>
        List<ISmartUtilityDatabaseInstance> GetInstances(string dbFileName);
        /// <summary>
        /// Gets the data layer.
        /// </summary>
        /// <param name="dbFileName">Name of the database file.</param>
        /// <returns></returns>
        IDataManagementService GetDataLayer(string dbFileName);
        /// <summary>
        /// Determines whether [has data framework] [the specified database file name].
        /// </summary>
        /// <param name="dbFileName">Name of the database file.</param>
        /// <returns></returns>
        bool HasDataLayer(string dbFileName);
    }
}
