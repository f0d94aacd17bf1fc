/*
 * Creates import-incident records and drives the import of a SQLite source through the data layer
 * held in ServiceInstance. CreateNewImportIncident and SaveToSqlite both first run
 * CheckForDatalayerServiceMissing and return its error result instead of throwing when no service
 * is set. CreateNewImportIncident inserts a new incident inside a session transaction, and
 * SaveToSqlite takes an incident, such as that one, and hands the actual reading to ReaderV160
 * after a free-space check. SaveImportIncidentMachineStructureMap works on a data layer passed in
 * and records each incident, structure, machine and device combination at most once. The
 * device-info reader and the file helper are created lazily unless another implementation is
 * assigned first.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Database.SqLite;
using ElsaFen.LibInternal.Database.SqLite.V160;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Database.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers.Base
{
    /// <summary>
    /// Klasse zum Erstellen des Import Incidents
    /// </summary>
    public class ImportFactoryHelper :
        IImportFactoryHelper
    {

        #region [ private Attributes ]

        private IVhfDeviceInfoReader deviceInfoReader;
        internal IVhfDeviceInfoReader DeviceInfoReader
        {
            // Creates a VhfDeviceInfoReader on first read; assigning the setter beforehand
            // replaces it.
            get => deviceInfoReader ?? (deviceInfoReader = new VhfDeviceInfoReader());
            set => deviceInfoReader = value;
        }

        private IFilesAndFolders filesAndFolders;
        internal IFilesAndFolders FilesAndFolders
        {
            // Same lazy pattern; FitsOnDrive depends on this getter having created the instance
            // before it reads the backing field.
            get => filesAndFolders ?? (filesAndFolders = new FilesAndFolders());
            set => filesAndFolders = value;
        }

        /// <summary>
        /// Der Service der vom Client angefordert wird ist in diesem Falle ein Schreibender DataLayer
        /// </summary>
        private IDataManagementService serviceInstance;
        /// <summary>
        /// Der Service der vom Client angefordert wird ist in diesem Falle ein Schreibender DataLayer!
        /// </summary>
        public IDataManagementService ServiceInstance
        {
            // Has no default, so until it is set CreateNewImportIncident and SaveToSqlite only
            // return the missing-service error.
            get { return this.serviceInstance; }
            set { this.serviceInstance = value; }
        }
        #endregion

        /// <summary>
        /// Sehr wichtig: Damit Hibernate richtig arbeiten kann muss eine Transaktion geöffnet sein
        /// Erstellt einen neuen Import Incident...
        /// </summary>
        /// <param name="currentUser">Der Guid des Users der gerade angemeldet ist, auf dem Client Programm</param>
        /// <param name="automatic">Kennzeichen, ob es ein automatischer Import war</param>
        /// <returns></returns>
        public CreateNewImportIncidentResult CreateNewImportIncident(Guid? currentUser, bool automatic)
        {
            //check if all needed services are present for creating a incident
            CreateNewImportIncidentResult result = new CreateNewImportIncidentResult
            {
                Result = this.CheckForDatalayerServiceMissing()
            };

            // A successful check yields default(ResultState), so the test is for Error rather than
            // for a specific success value.
            if (result.Result.State != ResultState.Error)
            {
                // The transaction is opened on the service's current session and disposed by the
                // using block on every path, after Commit or Rollback.
                using (var transaction = this.serviceInstance.CurrentSession.BeginTransaction()) //fange Transaktion ab...
                {
                    try
                    {
                        //baue Eintrag in der Datenbank zusammen...
                        Dictionary<string, object> columnsToCheck = new Dictionary<string, object>();

                        // Fresh Guid, machine name and UTC time; a null currentUser is stored as
                        // Guid.Empty.
                        result.ImportIncident = new NhImportIncident
                        {
                            CurrentUuid = Guid.NewGuid(),
                            ComputerName = Environment.MachineName,
                            Date = DateTime.UtcNow,
                            ImportUser = currentUser ?? default(Guid),
                            Automatic = automatic,
                        };

                        // Keys are the property names from nameof, such as "CurrentUuid", paired
                        // with the values just assigned to the incident.
                        columnsToCheck[nameof(result.ImportIncident.CurrentUuid)] = result.ImportIncident.CurrentUuid;
                        columnsToCheck[nameof(result.ImportIncident.ComputerName)] = result.ImportIncident.ComputerName;
                        columnsToCheck[nameof(result.ImportIncident.Date)] = result.ImportIncident.Date;
                        columnsToCheck[nameof(result.ImportIncident.ImportUser)] = result.ImportIncident.ImportUser;
                        columnsToCheck[nameof(result.ImportIncident.Automatic)] = result.ImportIncident.Automatic;

                        // CurrentUuid is passed as the key column and "tbl_import_incidents" as
                        // the table; the returned bool alone decides between Ok and Error below.
                        var importiertZumServer = this.serviceInstance.InsertIfNotExists<NhImportIncident>(
                            columnsToCheck,
                            nameof(result.ImportIncident.CurrentUuid),
                            "tbl_import_incidents",
                            false);

                        // Commit runs whether the insert reported true or false, and in both cases
                        // the created incident stays in the result.
                        transaction.Commit();
                        result.Result = new SequenceResult
                        {
                            State = importiertZumServer ? ResultState.Ok : ResultState.Error,
                            Message = importiertZumServer ? "Import Incident successfully insert in database." : "Import Incident not insert in database."
                        };
                    }
                    catch (Exception ex)
                    {
                        //Den erstellten Import Incident verwerfen...
                        result.ImportIncident = null;
                        // Any exception discards the incident from the result, logs it, rolls back
                        // and returns Error with the exception attached, so callers see
                        // ImportIncident as null.
                        this.serviceInstance.MessageLogger.LogEx("An Error occured while writing into Database!", ex, true);
                        transaction.Rollback();
                        result.Result = new SequenceResult
                        {
                            State = ResultState.Error,
                            Message = "Couldn't insert import incident.",
                            Exception = ex
                        };
                    }
                    // Returning inside the using block still disposes the transaction before the
                    // caller gets the result.
                    return result;
                }
            }
            else
            {
                // Missing service: the result carries the check error and ImportIncident is never
                // set.
                return result;
            }
        }

        /// <summary>
        /// Item1 of sourceData is the name-to-stream dictionary given to the reader and Item2 the
        /// source file name; the result is either the check error, the reader's result, or an Error
        /// wrapping any exception.
        /// </summary>
        public SequenceResult SaveToSqlite(Tuple<IDictionary<string, MemoryStream>, string> sourceData,
            EventHandler<DeviceArgs> onDeviceInformationLoaded,
            EventHandler onBinaryFileWritten,
            NhImportIncident importIncident)
        {
            SequenceResult checkResult = this.CheckForDatalayerServiceMissing();
            if (checkResult.State == ResultState.Error)
            {
                return checkResult;
            }
            try
            {
                var sourceFileName = sourceData.Item2;
                // ReaderV160 opens the file name returned here, not the source file name itself.
                var databaseFileName = SqliteConnector.Connect(sourceFileName);
                // The callbacks are set in the initializer so they are in place before Read raises
                // device and binary-file events; the using block disposes the reader on every
                // path.
                using (var reader =
                    new ReaderV160(databaseFileName, serviceInstance, sourceData.Item1)
                    {
                        OnBinaryFileWritten = onBinaryFileWritten,
                        OnDeviceInformationLoaded = onDeviceInformationLoaded
                    }
                )
                {
                    // Reading only starts when the source folder fits into the free space of the
                    // target database's drive.
                    if (FitsOnDrive(sourceFileName, reader.GetTargetDatabaseFilename()))
                    {
                        return reader.Read(importIncident);
                    }
                    else
                    {
                        // Throwing sends the disk-space failure into the catch below, so it is
                        // logged and returned as an Error result like any other failure.
                        throw new IOException(string.Format(Strings.ErrorDuringDiskAccess, "The import data will not fit on target drive"));
                    }
                }
            }
            catch (Exception ex)
            {
                // serviceInstance is known to be set here, because a missing service already
                // returned before the try.
                this.serviceInstance.MessageLogger.LogEx("An Error occured while writing into Database!", ex, true);
                return new SequenceResult
                {
                    State = ResultState.Error,
                    Exception = ex,
                    Message = "SQlite-Error during import"
                };
            }
        }

        /// <summary>
        /// Prüft ob alle nötigen Serviceobjekte initialisiert sich (und verweisbar sind)
        /// </summary>
        /// <returns></returns>
        public SequenceResult CheckForDatalayerServiceMissing()
        {
            // Only a null service counts as missing; nothing else about the service is checked.
            if (this.serviceInstance == null)
            {
                string message = "The data layer service is not available";

                // The NullReferenceException is created and attached to the result, never thrown.
                return new SequenceResult
                {
                    State = ResultState.Error,
                    Exception = new NullReferenceException(message),
                    Message = message
                };
            }
            // The zero value of ResultState serves as success; callers only compare against Error.
            return new SequenceResult
            {
                State = default(ResultState)
            };
        }
        /// <summary>
        /// Speichert das Mapping der Guid´s ImportIncident zu Structure zu Machine zu Device zur Sql-Datenbank
        /// </summary>
        /// <param name="dataLayerService">Der DataLayer des SmartCheckServices</param>
        /// <param name="currentImportIncedientGuid">Die Guid des ImportIncidents</param>
        /// <param name="structureGuid">Die Guid der Structure</param>
        /// <param name="machineGuid">Die Guid der Machine</param>
        /// <param name="deviceGuid">Die Guid des Devices</param>
        internal void SaveImportIncidentMachineStructureMap(IBaseWriterDataLayer dataLayerService, Guid currentImportIncedientGuid, Guid structureGuid, Guid machineGuid, Guid deviceGuid, bool success)
        {
            // The criteria address the map through its references' CurrentUuid properties, e.g.
            // "ImportIncident.CurrentUuid" with the incident Guid.
            List<NhRelationalObject> relationalObjects = new List<NhRelationalObject>
            {
                new NhRelationalObject($"{nameof(NhImportIncidentsStructureMachineDeviceMap.ImportIncident)}.{nameof(NhImportIncident.CurrentUuid)}", currentImportIncedientGuid),
                new NhRelationalObject($"{nameof(NhImportIncidentsStructureMachineDeviceMap.Structure)}.{nameof(NhStructure.CurrentUuid)}", structureGuid),
                new NhRelationalObject($"{nameof(NhImportIncidentsStructureMachineDeviceMap.Machine)}.{nameof(NhMachine.CurrentUuid)}", machineGuid),
                new NhRelationalObject($"{nameof(NhImportIncidentsStructureMachineDeviceMap.Device)}.{nameof(NhDevice.CurrentUuid)}", deviceGuid)
            };
            // A new row is saved only when no row matches all four Guids, so repeated calls for
            // one combination add nothing; success is not part of the match, so an existing row
            // keeps its FullySuccess value.
            if (dataLayerService.NumberOfEntities<NhImportIncidentsStructureMachineDeviceMap>(relationalObjects) == 0)
            {
                // The referenced entities are stubs carrying only their CurrentUuid.
                NhImportIncidentsStructureMachineDeviceMap structureMachineMap = new NhImportIncidentsStructureMachineDeviceMap
                {
                    CurrentUuid = Guid.NewGuid(),
                    ImportIncident = new NhImportIncident { CurrentUuid = currentImportIncedientGuid },
                    Machine = new NhMachine { CurrentUuid = machineGuid },
                    Structure = new NhStructure { CurrentUuid = structureGuid },
                    Device = new NhDevice { CurrentUuid = deviceGuid },
                    FullySuccess = success
                };
                // Each of the four stubs goes through PatchPrimaryKey before Save, so Save must
                // stay after these calls.
                dataLayerService.PatchPrimaryKey(structureMachineMap.ImportIncident);
                dataLayerService.PatchPrimaryKey(structureMachineMap.Machine);
                dataLayerService.PatchPrimaryKey(structureMachineMap.Structure);
                dataLayerService.PatchPrimaryKey(structureMachineMap.Device);
                dataLayerService.Save(structureMachineMap);
                // The saved map is evicted right after Save.
                dataLayerService.Evict(structureMachineMap);
            }
        }

        /// <summary>
        /// Compares free space on the target database's drive with the total size of the source
        /// file's folder; e.g. a 500 MB source folder against 400 MB free returns false.
        /// </summary>
        private bool FitsOnDrive(string sourceDatabaseFilename, string targetDatabaseFilename)
        {
            // Only the last out value, the available free space, is used; the other two are
            // discarded.
            FilesAndFolders.GetDiskFreeSpace(Path.GetDirectoryName(targetDatabaseFilename),
                out _,
                out _,
                out var availableFreeSpace);
            // Reads the backing field directly, which is non-null only because the FilesAndFolders
            // call just above ran first.
            var sizeRequired = (ulong)filesAndFolders.
                GetDirectorySize(Path.GetDirectoryName(sourceDatabaseFilename));
            // Equal sizes count as fitting.
            return availableFreeSpace >= sizeRequired;
        }
    }
}
