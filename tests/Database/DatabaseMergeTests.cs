using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using Xunit;

namespace ElsaFen.Tests.Database
{
    public class DatabaseMergeTests
    {
        /// <summary>
        /// Another program database, filled by a device's download, is merged into the data
        /// folder's database with its measurement; the backup taken for the merge is removed once
        /// it succeeded.
        /// </summary>
        [Fact]
        public void DatabaseWithADownloadIsMergedIn()
        {
            var service = DatabaseServices.RegisterImport();
            var sourceFolder = DatabaseServices.NewFolder();
            var destination = Path.Combine(DatabaseServices.NewFolder(), "su.db");
            service.CreateNewInstances(Path.Combine(sourceFolder, "su.db"));
            service.CreateNewInstances(destination);
            var container = Path.Combine(DatabaseServices.NewFolder(), "download.scd2");
            new TarHelper(container, null).CreatesArchive(Path.GetDirectoryName(DeviceExport.Write(DatabaseServices.NewFolder())), container);
            new ImportStartHelper().Import(container, sourceFolder, out _);

            Assert.True(new SmartUtilityDatabaseImporter().Merge(Path.Combine(sourceFolder, "su.db"), destination));

            var merged = service.GetDataManagementService(destination);
            Assert.Equal(DeviceExport.SerialNumber, Assert.Single(merged.LoadEntities<NhDevice>()).SerialNumber);
            Assert.Single(merged.LoadEntities<NhMeasurementData>(new List<NhRelationalObject>()));
            Assert.False(Directory.Exists(Path.Combine(Path.GetDirectoryName(destination), "backup")));
        }
    }
}
