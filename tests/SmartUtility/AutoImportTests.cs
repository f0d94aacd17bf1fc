using System.IO;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.SmartUtility.UseCases.AutoImport;
using ElsaFen.SmartUtility.UseCases.ViewModels;
using ElsaFen.Tests.Database;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class AutoImportTests
    {
        /// <summary>
        /// Auto import as the application starts it: a manager archive is unpacked and deleted, and
        /// the web export it held goes to the import, which finds no download container or e-mail
        /// export in it and sets it aside.
        /// </summary>
        [Fact]
        public void AutoImportUnpacksManagerArchivesAndSetsAsideTheWebExportTheImportRefuses()
        {
            DatabaseServices.RegisterImport();
            var source = DatabaseServices.NewFolder();
            var dataFolder = DatabaseServices.NewFolder();
            var work = DatabaseServices.NewFolder();
            var zip = new ZipFileHelper();
            var sensorData = Path.Combine(work, "sensor.db");
            File.WriteAllText(sensorData, "data");
            var webExport = Path.Combine(work, "pump.smart-web-export.zip");
            Assert.True(zip.CompressFile(sensorData, webExport));
            var managerArchive = Path.Combine(source, "site.smart-manager-export.zip");
            Assert.True(zip.CompressFile(webExport, managerArchive));

            new ApplicationViewModel().StartAutoImport(source, dataFolder);

            Assert.False(File.Exists(managerArchive));
            Assert.Empty(Directory.GetFiles(source));
            Assert.True(File.Exists(Path.Combine(source, ImportStartHelper.NotImportedFolderName, "pump.smart-web-export.zip")));
        }

        [Fact]
        public void AutoImportReturnsFalseWhenThereIsNothingToImport()
        {
            var empty = DatabaseServices.NewFolder();

            Assert.False(new AutoImportHelper().ImportSmartCheckWebDownloads(Path.Combine(empty, "missing"), empty));
            Assert.False(new AutoImportHelper().ImportSmartCheckWebDownloads(empty, empty));
        }
    }
}
