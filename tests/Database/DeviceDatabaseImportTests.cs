using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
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
    }
}
