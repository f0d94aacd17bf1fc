using System.IO;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.UseCases.RescanFolder;
using ElsaFen.Tests.Database;
using ElsaFen.Tests.Viewer;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class RescanFolderTests
    {
        /// <summary>
        /// Rescan folder: the sensors of the databases below the chosen folder are found as the
        /// model's scan finds them, and the selected ones are merged into the program's sensor
        /// list with the folder of their data. (The model's folder change and page checks set
        /// dependency properties to null, which Mono's WindowsBase refuses, so the scan is called
        /// as the model calls it.)
        /// </summary>
        [Fact]
        public void RescanFolderMergesTheSensorsOfTheFolderIntoTheSensorList()
        {
            var database = ViewerDatabase.Create();
            var dataFolder = DatabaseServices.NewFolder();
            var sensorFolder = Path.Combine(dataFolder, "Pump");
            Directory.Move(Path.GetDirectoryName(database.File), sensorFolder);
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            ServiceAggregator.Add<IDeviceInformationService>(SuDeviceInformationService.DeviceInformationService);
            var helper = new RescanFolderHelper();
            using (var model = new RescanFolderModel(helper, new SqliteDatabaseFileHelper()))
            {
                helper.GetSensorsFromFiles(dataFolder);
                var found = Assert.Single(model.Devices);
                found.Selected = true;
                Assert.True(model.Save());
                model.MergeFolders();
            }

            var merged = SuDeviceInformationService.DeviceInformationService.GetDeviceSpecificInformation("00:07:5B:00:11:22");
            SuDeviceInformationService.DeviceInformationService.RemoveDeviceInformation("00:07:5B:00:11:22");
            Assert.Equal("Pump", merged.Name);
            Assert.Equal(sensorFolder, merged.DevicePath);
        }
    }
}
