/*
 * Wraps a data management service and an NhDevice in a new SmartUtilityDatabaseInstance on each
 * Create call, giving the tree walkers their per-device database handle.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers.TreeWalker;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers
{
    public class SmartUtilityDatabaseInstanceFactory : ISmartUtilityDatabaseInstanceFactory {
        public ISmartUtilityDatabaseInstance Create(IDataManagementService dataLayerService, NhDevice device, bool isDatabaseCreated) {
            return new SmartUtilityDatabaseInstance(dataLayerService, device, true);
        }
    }
}
