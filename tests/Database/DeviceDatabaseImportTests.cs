using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.LibInternal.Database.Model.Services;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using Xunit;

namespace ElsaFen.Tests.Database
{
    public class DeviceDatabaseImportTests
    {
        /// <summary>
        /// A device's download container (its own database export packed with the blobs) is
        /// unpacked and read into the program's database by the import the program starts; the
        /// imported container and what was unpacked of it are deleted.
        /// </summary>
        [Theory]
        [InlineData(".scd1")]
        [InlineData(".scd2")]
        public void DownloadContainerIsImported(string extension)
        {
            var service = DatabaseServices.RegisterImport();
            var destination = DatabaseServices.NewFolder();
            service.CreateNewInstances(Path.Combine(destination, "su.db"));
            var export = DeviceExport.Write(DatabaseServices.NewFolder());
            var container = Path.Combine(DatabaseServices.NewFolder(), "download" + extension);
            new TarHelper(container, null).CreatesArchive(Path.GetDirectoryName(export), container);

            var results = new ImportStartHelper().Import(container, destination, out var device);

            Assert.All(results.Cast<SequenceResult>(), r => Assert.Equal(ResultState.Ok, r.State));
            Assert.Equal(DeviceExport.SerialNumber, device.SerialNumber);
            var dataLayer = service.GetDataManagementService(Path.Combine(destination, "su.db"));
            Assert.Equal(DeviceExport.SerialNumber, Assert.Single(dataLayer.LoadEntities<NhDevice>()).SerialNumber);
            Assert.Single(dataLayer.LoadEntities<NhMeasurementData>(new System.Collections.Generic.List<ElsaFen.LibInternal.Basics.NhContainer.NhRelationalObject>()));
            Assert.Empty(Directory.GetFileSystemEntries(Path.GetDirectoryName(container)));
        }

        /// <summary>
        /// A package of the device's database with the other files unpacked beside it is imported
        /// once, under one import incident, with one result for the package.
        /// </summary>
        [Fact]
        public void PackageOfTheDatabaseAndOtherFilesIsImportedOnce()
        {
            var service = DatabaseServices.RegisterImport();
            var database = Path.Combine(DatabaseServices.NewFolder(), "su.db");
            service.CreateNewInstances(database);
            var export = DeviceExport.Write(DatabaseServices.NewFolder());
            var container = Path.Combine(DatabaseServices.NewFolder(), "download.scd1");
            new TarHelper(container, null).CreatesArchive(Path.GetDirectoryName(export), container);
            var streams = new ExtractContainerService().StreamContainer(container, false, null);
            var extracted = streams.Keys.First(k => k.EndsWith("db"));
            var package = new SortedDictionary<string, List<FileInfo>> { { Path.GetDirectoryName(database), new DirectoryInfo(Path.GetDirectoryName(extracted)).GetFiles("*", SearchOption.AllDirectories).ToList() } };
            var dataLayer = service.GetDataManagementService(database, true, true);

            var results = new SmartWebDownloadVersion1ImportHelper().ImportType(package, ImportDataType.All, out _, null, false, dataLayer, Tuple.Create(streams, extracted), null, null, null);

            Assert.Equal(ResultState.Ok, Assert.Single(results.Cast<SequenceResult>()).State);
            Assert.Single(dataLayer.LoadEntities<NhImportIncident>(new List<NhRelationalObject>()));
        }
    }
}
