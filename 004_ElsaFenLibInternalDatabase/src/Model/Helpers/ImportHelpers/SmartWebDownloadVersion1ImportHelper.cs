/*
 * Imports the single device database carried in sourceData under a new import incident. ImportType
 * sets the shared HelperFactory.ServiceInstance, then walks every file in the dictionary, but only
 * the first file leads to a result. That result is an error naming the file when the source path
 * is blank; otherwise Import is called. Import asks HelperFactory for a new import incident and,
 * only if that succeeds, passes the source streams and both callbacks to
 * HelperFactory.SaveToSqlite.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Database.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;

public class SmartWebDownloadVersion1ImportHelper : ImportHelperBase
{
    public override ResultsList ImportType(SortedDictionary<string, List<FileInfo>> filesDictionary,
        ImportDataType importType, out Guid? importIncidentGuid, Guid? currentUser, bool automatic,
        IDataManagementService service,
        Tuple<IDictionary<string, MemoryStream>, string> sourceData,
        EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten, CryptedString secret)
    {
        HelperFactory.ServiceInstance = service;
        // Guid.Empty survives only when Import is never called, that is with an empty dictionary
        // or a blank path; once Import runs, a failed incident leaves the value null.
        importIncidentGuid = Guid.Empty;

        var path = sourceData.Item2;

        var returnValues = new ResultsList();

        foreach (var entry in filesDictionary)
            foreach (var fileInfo in entry.Value)
            {
                SequenceResult singleReturnValue;
                // sourceData holds one device database, which is imported once, with the first
                // file, whatever its name (the container, "synergia.db" or another file of the
                // package); the other files add no result. importIncidentGuid holds the incident
                // of that import.
                if (returnValues.Count == 0)
                    singleReturnValue = string.IsNullOrWhiteSpace(path)
                        ? new SequenceResult
                        {
                            Message = "File was not successfully extracted",
                            DeviceSerialnumber = fileInfo.Name,
                            State = ResultState.Error
                        }
                        : Import(sourceData, onDeviceInformationLoaded, onBinaryFileWritten, out importIncidentGuid,
                            currentUser);
                else
                    singleReturnValue = null;

                // Every file after the first yields null and is dropped here, so the list holds at
                // most one result, and none for an empty dictionary.
                if (singleReturnValue != null) returnValues.Add(singleReturnValue);
            }

        return returnValues;
    }

    private SequenceResult Import(Tuple<IDictionary<string, MemoryStream>, string> sourceData,
        EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten,
        out Guid? importIncidentGuid, Guid? currentUser)
    {
        // A failed incident creation must report no incident, so the value starts as null.
        importIncidentGuid = default;
        SequenceResult returnValue;
        var importIncidentResult = HelperFactory.CreateNewImportIncident(currentUser, false);

        if (importIncidentResult.Result.State == ResultState.Ok)
        {
            returnValue = HelperFactory.SaveToSqlite(sourceData, onDeviceInformationLoaded, onBinaryFileWritten,
                importIncidentResult.ImportIncident);

            // The incident's uuid is handed out whatever state SaveToSqlite returns.
            importIncidentGuid = importIncidentResult.ImportIncident.CurrentUuid;
        }
        else
        {
            // When no incident could be created, SaveToSqlite is not called and the incident's own
            // failure result is returned.
            returnValue = importIncidentResult.Result;
        }

        return returnValue;
    }
}
