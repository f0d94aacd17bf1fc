/*
 * Imports a SmartCheck email export from a directory into the database, recorded under a newly
 * created import incident. ImportType creates that incident and stops at once if creation fails.
 * It then hands the directory to InsertSmartCheckEmailData, which reads the container files by
 * extension in a fixed order: configuration, then measurements, then trends, then classifications.
 * Each later read depends on results of the earlier ones. The collected data finally goes to
 * OrderedWriter, whose SequenceResult becomes the only entry in the returned list.
 */
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Aggregators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers
{
    public class SmartCheckEmailImporter : ImportHelperBase
    {
        public override ResultsList ImportType(SortedDictionary<string, List<FileInfo>> filesDictionary, Basics.Enumerations.ImportDataType importType, out Guid? importIncidentGuid, Guid? currentUser, bool automatic, IDataManagementService service, Tuple<IDictionary<string, MemoryStream>, string> sourceData, EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten, CryptedString secret)
        {
            HelperFactory.ServiceInstance = service;
            // The directory comes from the first file of the first key in sorted order. An empty
            // dictionary, or an empty first list, makes First throw. A file with no DirectoryName
            // throws InvalidOperationException.
            DirectoryInfo directory = new DirectoryInfo(filesDictionary.Values.First().First().DirectoryName ?? throw new InvalidOperationException());

            importIncidentGuid = null;

            ResultsList results = new ResultsList();
            LibInternal.Tools.Database.BusinessEntities.CreateNewImportIncidentResult importIncidentResult = HelperFactory.CreateNewImportIncident(currentUser, automatic);
            // If the incident cannot be created, the caller gets only that failed result, and no
            // files are read.
            if (importIncidentResult.Result.State != Basics.Enumerations.ResultState.Ok)
            {
                results.Add(importIncidentResult.Result);
                return results;
            }
            importIncidentResult.Result.Message = string.Empty;
            // This can remain null when the result carries no incident. The writer at the end then
            // uses Guid.Empty.
            importIncidentGuid = importIncidentResult.ImportIncident?.CurrentUuid;

            Basics.Helpers.SequenceResult sequenceResult = InsertSmartCheckEmailData(service, directory, importIncidentGuid, onDeviceInformationLoaded, onBinaryFileWritten);
            results.Add(sequenceResult);
            return results;
        }

        private Basics.Helpers.SequenceResult InsertSmartCheckEmailData(IDataManagementService service, DirectoryInfo directory, Guid? importIncidentGuid, EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten)
        {
            // This lists every file in the directory, not just the files named in the dictionary.
            string[] files = Directory.GetFiles(directory.FullName);

            EmailImportContainerReader emailContainerReader = new EmailImportContainerReader(service);
            Sd2SqliteImporter sdSqliteImporter = new Sd2SqliteImporter(service);

            // First throws if the directory holds no file ending in ".scdc". EndsWith is
            // case-sensitive, so ".SCDC" would not match. If there are several, the first one in
            // listing order is used.
            string pathScdc = files.First(f => f.EndsWith(".scdc"));
            NhConfigurationSaveType nhConfigurationSaveType = emailContainerReader.GetConfigurationContainer(new FileInfo(pathScdc));

            IEnumerable<string> scts =
                from f in files
                where f.EndsWith(".scts")
                select f;
            NhMeasuredDataReadWriteType nhMeasuredDataReadWriteType = emailContainerReader.GetMeasuredDataReadWriteType(scts, nhConfigurationSaveType);
            // Measurement files are written here, before the trend and classification writers run
            // and before WriteAllTypes.
            sdSqliteImporter.WriteMeasurementFiles(nhMeasuredDataReadWriteType.MeasurementDatas, null);

            IEnumerable<string> sctd =
                from f in files
                where f.EndsWith(".sctd")
                select f;
            // Trend reading takes the measured data as input, so the measurement step must come
            // first.
            NhTrendDataReadWriteType nhTrendDataReadWriteType = emailContainerReader.GetTrendDataReadWriteType(sctd, nhMeasuredDataReadWriteType, nhConfigurationSaveType);
            Writer.NhTrendWriter nhTrendWriter = new Writer.NhTrendWriter();
            nhTrendWriter.ApplyTrendData(nhTrendDataReadWriteType, service, onBinaryFileWritten);

            IEnumerable<string> sccd =
                from f in files
                where f.EndsWith(".sccd")
                select f;
            NhClassificationDataContainer nhClassificationDataContainer = emailContainerReader.GetClassificationDataContainer(sccd, nhConfigurationSaveType);
            Writer.NhClassificationDataWriter nhClassificationDataWriter = new Writer.NhClassificationDataWriter();
            nhClassificationDataWriter.ApplyClassificationData(nhClassificationDataContainer, service, onBinaryFileWritten);

            OrderedWriter orderedWriter = new OrderedWriter();
            // An empty logbook list is passed. The incident is rebuilt from its UUID alone, using
            // Guid.Empty when no UUID was set.
            return orderedWriter.WriteAllTypes(onDeviceInformationLoaded, onBinaryFileWritten, service, nhConfigurationSaveType, nhMeasuredDataReadWriteType, nhClassificationDataContainer, nhTrendDataReadWriteType, new List<NhBusinessEntities.BusinessEntities.NhLogbook>(), new NhBusinessEntities.BusinessEntities.NhImportIncident { CurrentUuid = importIncidentGuid.GetValueOrDefault() });
        }
    }
}
