/*
 * Declares an import contract. ImportType receives files grouped in a SortedDictionary keyed by
 * string, together with the import type, user, data service, source streams, callbacks and a
 * secret. It returns a ResultsList and passes the import incident id back through an out
 * parameter. Three read-only members expose lists of imported and not-imported file names and a
 * refresh flag.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// Any implementation of ImportType must assign importIncidentGuid on every normal return, as
    /// C# requires for out parameters.
    /// </summary>
    public interface IImportHelper
    {
        /// <summary>
        /// Only a getter is declared, but callers can still add to or clear the returned List
        /// itself.
        /// </summary>
        List<String> ImportedFiles { get; }
        List<String> NotImportedFiles { get; }
        bool RefreshFileList { get; }

        /// <summary>
        /// Imports the type.
        /// </summary>
        /// <param name="filesDictionary"></param>
        /// <param name="importType">The msbData type.</param>
        /// <param name="currentUser"></param>
        /// <param name="importIncidentGuid">The msbData incident guid.</param>
        /// <param name="automatic"></param>
        /// <param name="service"></param>
        /// <param name="sourceData"></param>
        /// <param name="onDeviceInformationLoaded"></param>
        /// <param name="onBinaryFileWritten"></param>
        /// <param name="secret"></param>
        /// <returns></returns>
        ResultsList ImportType(SortedDictionary<string, List<FileInfo>> filesDictionary, ImportDataType importType, [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "This is a _temporary_ solution.")] out Guid? importIncidentGuid, Guid? currentUser, bool automatic, IDataManagementService service, Tuple<IDictionary<string, MemoryStream>, string> sourceData, EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten, CryptedString secret);
    }
}
