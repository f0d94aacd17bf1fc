using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.Serializer;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmcExportDaos;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.BusinessEntities;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.UseCases.AutoExport;
using ElsaFen.SmartUtility.UseCases.ImportExport.Model;
using ElsaFen.SmartUtility.UseCases.RescanFolder;
using ElsaFen.Tests.Communication;
using ElsaFen.Tests.Database;
using ElsaFen.Tests.Viewer;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class ImportExportTests
    {
        /// <summary>
        /// Mail export as its wizard page runs it: the selected sensor's configuration, the time
        /// signals of the period and its trends are written as the files the sensor sends by e-mail,
        /// then as text; the sensors' UDP service is on again when the export has ended.
        /// </summary>
        [Fact]
        public void MailExportWritesTheSensorsFilesOfThePeriodAndTheirText()
        {
            var database = DownloadedSensor();
            var exportFolder = DatabaseServices.NewFolder();
            var udp = new Udp();
            ServiceAggregator.Add<IUdpCommunicatorService>(udp);
            var helper = new RescanFolderHelper();
            var model = new MailExportDataModel(helper, new ExportHelper(), new SqliteDatabaseFileHelper());
            try
            {
                helper.GetSensorsFromFiles(Path.GetDirectoryName(database.File));
                Assert.Single(model.Devices).Selected = true;
                model.ExportDirectory = exportFolder;
                model.StartDate = database.Times[1].ToLocalTime().Date;
                model.EndDate = DateTime.Today;
                model.BinaryExportState = true;
                model.TextExportState = true;
                // Mono's WindowsBase gives a bool dependency property no default of its own.
                model.MailClassificationDaily = model.MailClassificationMonthly = model.MailClassificationJearly = false;

                model.ExportData();

                var files = Directory.GetFiles(Path.Combine(exportFolder, "00_07_5B_00_11_22"));
                Assert.Single(files, f => f.EndsWith(".scdc"));
                var signal = Assert.Single(files, f => f.EndsWith(".scts"));
                Assert.Equal(database.Measurements[1], DataContainerHelper.GetGuidFromBuffer(BaseSerializer.LoadFromProtoFile<TimeSignal>(signal).TimesignalUuid));
                var trendTexts = files.Where(f => f.EndsWith(".sctd")).Select(f => File.ReadAllLines(Path.ChangeExtension(f, ".txt")));
                Assert.Contains(trendTexts, lines => lines.Length == 3 && lines[0].EndsWith(";0.7"));
                Assert.Equal(files.Length / 2, files.Count(f => f.EndsWith(".txt")));
                Assert.False(udp.Disabled);
            }
            finally
            {
                Settings.Instance.ClearAllSettings();
            }
        }

        /// <summary>
        /// Mail export of a data folder that holds two imported sensors: its page lists both as
        /// the folder's scan finds them, and the configuration it writes of one imports again.
        /// </summary>
        [Fact]
        public void MailExportListsTheFoldersSensorsAndItsConfigurationImportsAgain()
        {
            var service = DatabaseServices.RegisterImport();
            var dataFolder = DatabaseServices.NewFolder();
            service.CreateNewInstances(Path.Combine(dataFolder, "su.db"));
            foreach (var serialNumber in new[] { "00:07:5B:00:00:0C", "00:07:5B:00:00:0D" })
            {
                new ImportStartHelper().Import(EmailExportImportTests.EmailExport(DatabaseServices.NewFolder(), serialNumber, Guid.NewGuid()), dataFolder, out _);
            }

            RegisterExportServices();
            ServiceAggregator.Add<IUdpCommunicatorService>(new Udp());
            var model = new MailExportDataModel(new RescanFolderHelper(), new ExportHelper(), new SqliteDatabaseFileHelper());
            try
            {
                // The folder change scans the folder, as here (Mono refuses the null its checks set).
                model.LoadDataDirectory = dataFolder;
                model.ScanFolderForDevices();
                Assert.Equal(new[] { "00:07:5B:00:00:0C", "00:07:5B:00:00:0D" }, model.Devices.Select(d => d.SerialNumber).OrderBy(s => s));
                model.Devices.Single(d => d.SerialNumber == "00:07:5B:00:00:0C").Selected = true;
                model.ExportDirectory = DatabaseServices.NewFolder();
                model.StartDate = new DateTime(2024, 6, 1);
                model.EndDate = DateTime.Today;
                model.BinaryExportState = true;
                model.MailClassificationDaily = model.MailClassificationMonthly = model.MailClassificationJearly = model.TextExportState = false;
                model.ExportData();
                var reimportFolder = DatabaseServices.NewFolder();
                service.CreateNewInstances(Path.Combine(reimportFolder, "su.db"));

                var results = new ImportStartHelper().Import(Directory.GetFiles(Path.Combine(model.ExportDirectory, "00_07_5B_00_00_0C"), "*.scdc").Single(), reimportFolder, out _);

                Assert.All(results, r => Assert.Equal(ResultState.Ok, r.State));
                var dataLayer = service.GetDataManagementService(Path.Combine(reimportFolder, "su.db"));
                Assert.Equal("00:07:5B:00:00:0C", Assert.Single(dataLayer.LoadEntities<NhDevice>()).SerialNumber);
                Assert.NotEmpty(dataLayer.LoadEntities<NhTrendData>(new List<NhRelationalObject>()));
            }
            finally
            {
                Settings.Instance.ClearAllSettings();
            }
        }

        [Fact]
        public void AutoExportWritesTheSensorsDataOfThePeriodAsTextOnly()
        {
            var database = DownloadedSensor();
            var exportFolder = DatabaseServices.NewFolder();
            try
            {
                new AutoExportHelper().StartAutoExport(database.File, "00:07:5B:00:11:22", exportFolder, database.Times[1].ToString("yyyyMMdd.HHmmss.fff"), null, ExportFormat.Text);

                var files = Directory.GetFiles(Path.Combine(exportFolder, "00_07_5B_00_11_22"));
                Assert.Contains(files, f => f.EndsWith(".txt") && File.ReadAllLines(f).Length == 3);
                Assert.All(files, f => Assert.EndsWith(".txt", f));
            }
            finally
            {
                Settings.Instance.ClearAllSettings();
            }
        }

        /// <summary>
        /// Import as its wizard page runs it: a sensor's mail export, chosen as the file to
        /// import, brings the sensor and its trends into the database of the data folder.
        /// </summary>
        [Fact]
        public void ImportTakesASensorsMailExportIntoTheDataFolder()
        {
            var database = DownloadedSensor();
            var exportFolder = DatabaseServices.NewFolder();
            new AutoExportHelper().StartAutoExport(database.File, "00:07:5B:00:11:22", exportFolder, null, null, ExportFormat.Binary);
            var service = DatabaseServices.RegisterImport();
            var dataFolder = DatabaseServices.NewFolder();
            service.CreateNewInstances(Path.Combine(dataFolder, "su.db"));
            Settings.Instance.Proto.SuCommunicationOptions.LastSelectedDataDirectory = dataFolder;
            ServiceAggregator.Add<IOpenFileDialog>(new OpenFileDialogContainer());
            ServiceAggregator.Add<IUdpCommunicatorService>(new Udp());
            var model = new ImportDataModel(new RescanFolderHelper(), new SqliteDatabaseFileHelper());
            try
            {
                model.ImportDataFiles.Add(Directory.GetFiles(Path.Combine(exportFolder, "00_07_5B_00_11_22"), "*.scdc").Single());

                model.Import();

                var dataLayer = service.GetDataManagementService(Path.Combine(dataFolder, "su.db"));
                Assert.Equal("00:07:5B:00:11:22", Assert.Single(dataLayer.LoadEntities<NhDevice>()).SerialNumber);
                Assert.NotEmpty(dataLayer.LoadEntities<NhTrendData>(new List<NhRelationalObject>()));
            }
            finally
            {
                Settings.Instance.ClearAllSettings();
            }
        }

        /// <summary>
        /// The viewer's test database, its sensor with the network settings a download stores,
        /// and the services the export takes.
        /// </summary>
        private static ViewerDatabase DownloadedSensor()
        {
            var database = ViewerDatabase.Create();
            // A sensor that was downloaded has its settings (the configuration's details).
            var dataLayer = ServiceAggregator.Get<ISmartUtilityDatabaseService>().GetDataManagementService(database.File);
            var sensor = dataLayer.LoadEntities<NhDevice>().Single();
            sensor.DeviceDetailsObject = new NhDeviceDetails { CommunicationSettings = new NhCommunicationSettings { TcpSettings = new NhTcpSettings { Hostname = "pump", IpAddress = "127.0.0.1", Netmask = "255.0.0.0", DnsServer = "127.0.0.1", Gateway = "127.0.0.1" } } };
            Assert.True(dataLayer.UpdateEntity(sensor, TransactionMode.CreateTransaction));
            RegisterExportServices();
            return database;
        }

        private static void RegisterExportServices()
        {
            // The e-mail translators, as the import registers them.
            DatabaseServices.RegisterImport();
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            ServiceAggregator.Add<IDeviceInformationService>(SuDeviceInformationService.DeviceInformationService);
            ServiceAggregator.Add<IMultipleProgressService>(new SynchronousProgressService());
        }
    }
}
