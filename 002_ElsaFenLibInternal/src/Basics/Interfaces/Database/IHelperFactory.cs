using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// Runs a whole import from a file or from source data that has already been extracted. The
    /// incident guid is handed back through an out parameter, so it is assigned even when the
    /// import fails. The secret travels as a CryptedString rather than as a plain string.
    /// </summary>
    public interface IHelperFactory
    {
        /// <summary>
        /// Loads the data from synergiaFile import file.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="sourceData"></param>
        /// <param name="onDeviceInformationLoaded">The OnDeviceInformationLoaded eventhandler.</param>
        /// <param name="onBinaryFileWritten">The on binary file written.</param>
        /// <param name="deleteCriteria"></param>
        /// <param name="importType">The msbData type.</param>
        /// <param name="service">Service for database handling.</param>
        /// <param name="importIncidentGuid">The msbData incident guid.</param>
        /// <param name="currentUser"></param>
        /// <param name="automatic"></param>
        /// <param name="secret"></param>
        /// <returns>A list of results of loading the data from the synergia file.</returns>
        ResultsList Import(string path, Tuple<IDictionary<string, MemoryStream>, string> sourceData, EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten, ImportDataType importType, DirectoryDeleteCriteria deleteCriteria, IDataManagementService service, [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "This is a _temporary_ solution.")] out Guid? importIncidentGuid, [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "This is a _temporary_ solution.")] Guid? currentUser, bool automatic, CryptedString secret);
    }
}
