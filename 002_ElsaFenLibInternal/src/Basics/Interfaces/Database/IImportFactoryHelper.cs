using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Database.BusinessEntities;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// Shared steps for imports from a tar archive or from a folder. The same ServiceInstance is
    /// used for the whole import, so it must be set before SaveToSqlite is called. The incident
    /// passed to SaveToSqlite usually comes from CreateNewImportIncident.
    /// </summary>
    public interface IImportFactoryHelper
    {
        /// <summary>
        /// To simplify the common converter runmode for msbData files from tar or folder
        /// </summary>
        IDataManagementService ServiceInstance { get; set; }

        /// <summary>
        /// To simplify the saving process for msbData files from tar or folder 
        /// </summary>
        /// <param name="sourceData"></param>
        /// <param name="onDeviceInformationLoaded"></param>
        /// <param name="onBinaryFileWritten"></param>
        /// <param name="importIncident"></param>
        /// <returns></returns>
        SequenceResult SaveToSqlite(Tuple<IDictionary<string, MemoryStream>, string> sourceData, EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten, NhImportIncident importIncident);

        /// <summary>
        /// To simplify the creation of a msbData incident
        /// </summary>
        /// <param name="currentUser"></param>
        /// <param name="automatic"></param>
        /// <returns></returns>
        CreateNewImportIncidentResult CreateNewImportIncident(Guid? currentUser, bool automatic);
    }
}
