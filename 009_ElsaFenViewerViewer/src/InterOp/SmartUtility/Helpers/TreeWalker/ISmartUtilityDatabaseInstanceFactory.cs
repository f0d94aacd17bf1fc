using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.Interfaces.Database;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers.TreeWalker
{
    /// <summary>
    /// Smart Utility Database Instance Factory
    /// </summary>
    public interface ISmartUtilityDatabaseInstanceFactory
    {
        /// <summary>
        /// Creates the specified service.
        /// </summary>
        /// <param name="dataLayerService">The service.</param>
        /// <param name="device">The device.</param>
        /// <param name="isDatabaseCreated">if set to <c>true</c> [is database created].</param>
        /// <returns>the database instance</returns>
        ISmartUtilityDatabaseInstance Create(IDataManagementService dataLayerService, NhDevice device, bool isDatabaseCreated);
    }
}
