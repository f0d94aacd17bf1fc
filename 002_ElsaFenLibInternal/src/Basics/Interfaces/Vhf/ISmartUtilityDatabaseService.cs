/*
 * Gives per-file access to database instances, either existing or newly created, and to an
 * IDataManagementService, with cacheDataLayer and tryConvert both defaulting to true.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Database;

namespace ElsaFen.LibInternal.Basics.Interfaces.Vhf
{
    public interface ISmartUtilityDatabaseService
    {
        List<ISmartUtilityDatabaseInstance> GetInstancesByFile(string fileName);
        
        List<ISmartUtilityDatabaseInstance> CreateNewInstances(string fileName);
        
        IDataManagementService GetDataManagementService(string fileName, bool cacheDataLayer = true, bool tryConvert = true);
    }
}
