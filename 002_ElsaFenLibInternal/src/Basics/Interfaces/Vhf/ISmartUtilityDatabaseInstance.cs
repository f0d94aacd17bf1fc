/*
 * Represents one device database instance that also carries IVhfDeviceInfo data and must be
 * disposed. It exposes its data layer service, the initialized jobs, the device and an existence
 * check, with Initialize as its setup call.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Basics.Interfaces.Database;


namespace ElsaFen.LibInternal.Basics.Interfaces.Vhf
{
    public interface ISmartUtilityDatabaseInstance : IVhfDeviceInfo, IDisposable
    {
        bool WasNewInstanceCreated { get; }
        
        IDataManagementService DataLayerService { get; set; }
        
        List<VhfJobInfo> InitializedJobs { get; }

        /// <summary>
        /// T must be an NhCurrentUuidEntity with a parameterless constructor; criteriaProperties
        /// supplies the NhRelationalObject criteria to match.
        /// </summary>
        bool Exists<T>(IList<NhRelationalObject> criteriaProperties) where T : NhCurrentUuidEntity, new();
        
        NhDevice GetDevice();
        
        void Initialize();
    }
}
