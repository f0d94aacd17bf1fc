using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmcExportDaos;
using ElsaFen.LibInternal.SmcExportDaos.Translators.Helper;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using Xunit;

namespace ElsaFen.Tests.Database
{
    /// <summary>
    /// The device's e-mail export (configuration .scdc, trends .sctd), alone or packed in a
    /// download container of version 3, imported through the import the program starts.
    /// </summary>
    public class EmailExportImportTests
    {
        private const string SerialNumber = "00:07:5B:00:77:88";

        /// <summary>
        /// A download container of version 3 (the device's e-mail export configuration and its
        /// trends as transfer messages) imported as the import wizard starts it, keeping the
        /// container: the device, its configuration and the trend land in the database, and only
        /// what was unpacked is removed.
        /// </summary>
        [Fact]
        public void DownloadContainerOfVersion3IsImportedAndKept()
        {
            var service = DatabaseServices.RegisterImport();
            var destination = DatabaseServices.NewFolder();
            service.CreateNewInstances(Path.Combine(destination, "su.db"));
            var characteristicValue = Guid.NewGuid();
            var container = DownloadContainer(SerialNumber, characteristicValue);

            var results = new ImportStartHelper().Import(container, destination, out var device, false);

            Assert.All(results.Cast<SequenceResult>(), r => Assert.Equal(ResultState.Ok, r.State));
            Assert.Equal(SerialNumber, device.SerialNumber);
            var dataLayer = service.GetDataManagementService(Path.Combine(destination, "su.db"));
            Assert.Equal(SerialNumber, Assert.Single(dataLayer.LoadEntities<NhDevice>()).SerialNumber);
            Assert.Equal(characteristicValue, Assert.Single(dataLayer.LoadEntities<NhTrendData>(new List<NhRelationalObject>())).CharacteristicValueConfigGuid);
            Assert.Equal(new[] { container }, Directory.GetFileSystemEntries(Path.GetDirectoryName(container)));
        }

        /// <summary>
        /// An e-mail export imported as the e-mail and automatic imports start it: the trend of
        /// its attachment and the one its job data make land in the database, and the export and
        /// its attachments are deleted.
        /// </summary>
        [Fact]
        public void EmailExportIsImportedWithItsAttachments()
        {
            var service = DatabaseServices.RegisterImport();
            var destination = DatabaseServices.NewFolder();
            service.CreateNewInstances(Path.Combine(destination, "su.db"));
            var mail = DatabaseServices.NewFolder();
            var characteristicValue = Guid.NewGuid();
            var export = EmailExport(mail, SerialNumber, characteristicValue);
            var jobData = new JobData { Timestamp = DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(new DateTime(2024, 6, 2, 10, 0, 0, DateTimeKind.Utc)) };
            jobData.CharacteristicValues.Add(new CharacteristicValueData { CharacteristicValueConfigCurrentUuid = Buffer(characteristicValue), AlarmState = AlarmStateEnum.AlarmStateMainAlarm });
            Write(Path.Combine(mail, SerialNumber.Replace(":", "_") + "_20240602.scjd"), jobData);

            var results = new ImportStartHelper().Import(export, destination, out var device);

            Assert.All(results.Cast<SequenceResult>(), r => Assert.Equal(ResultState.Ok, r.State));
            Assert.Equal(SerialNumber, device.SerialNumber);
            var dataLayer = service.GetDataManagementService(Path.Combine(destination, "su.db"));
            var trends = dataLayer.LoadEntities<NhTrendData>(new List<NhRelationalObject>());
            Assert.Equal(2, trends.Count);
            Assert.All(trends, t => Assert.Equal(characteristicValue, t.CharacteristicValueConfigGuid));
            Assert.Empty(Directory.GetFileSystemEntries(mail));
        }

        /// <summary>
        /// A second sensor goes into a data folder that holds one: the e-mail export of the one,
        /// then the download container of version 3 of the other, imported as the import wizard
        /// starts them.
        /// </summary>
        [Fact]
        public void SecondSensorIsImportedIntoAFolderThatHoldsOne()
        {
            var service = DatabaseServices.RegisterImport();
            var destination = DatabaseServices.NewFolder();
            service.CreateNewInstances(Path.Combine(destination, "su.db"));
            new ImportStartHelper().Import(EmailExport(DatabaseServices.NewFolder(), SerialNumber, Guid.NewGuid()), destination, out _);

            var results = new ImportStartHelper().Import(DownloadContainer("00:07:5B:00:77:99", Guid.NewGuid()), destination, out _);

            Assert.All(results.Cast<SequenceResult>(), r => Assert.Equal(ResultState.Ok, r.State));
            var dataLayer = service.GetDataManagementService(Path.Combine(destination, "su.db"));
            Assert.Equal(new[] { SerialNumber, "00:07:5B:00:77:99" }, dataLayer.LoadEntities<NhDevice>().Select(d => d.SerialNumber).OrderBy(s => s));
        }

        /// <summary>
        /// An e-mail export whose configuration does not translate (a job without characteristic
        /// values) is not imported: the import reports the error and sets the export aside.
        /// </summary>
        [Fact]
        public void EmailExportThatDoesNotTranslateIsSetAside()
        {
            var destination = DatabaseServices.NewFolder();
            DatabaseServices.RegisterImport().CreateNewInstances(Path.Combine(destination, "su.db"));
            var mail = DatabaseServices.NewFolder();
            var export = EmailExport(mail, SerialNumber, Guid.NewGuid());
            var configuration = Configuration(SerialNumber, Guid.NewGuid());
            configuration.JobConfigs[0].CharacteristicValueConfigs.Clear();
            Write(export, configuration);

            var results = new ImportStartHelper().Import(export, destination, out _);

            Assert.Equal(ResultState.Error, Assert.Single(results.Cast<SequenceResult>()).State);
            Assert.True(File.Exists(Path.Combine(mail, ImportStartHelper.NotImportedFolderName, Path.GetFileName(export))));
        }

        /// <summary>
        /// The device's e-mail export of one day written into a folder: the configuration (.scdc)
        /// and the trend of its characteristic value (.sctd).
        /// </summary>
        internal static string EmailExport(string folder, string serialNumber, Guid characteristicValue)
        {
            var export = Path.Combine(folder, serialNumber.Replace(":", "_") + "_20240601.scdc");
            Write(export, Configuration(serialNumber, characteristicValue));
            Write(Path.ChangeExtension(export, ".sctd"), Trend(characteristicValue));
            return export;
        }

        /// <summary>
        /// A download container of version 3: the e-mail export configuration and its trend as a
        /// transfer message.
        /// </summary>
        private static string DownloadContainer(string serialNumber, Guid characteristicValue)
        {
            var content = DatabaseServices.NewFolder();
            Write(Path.Combine(content, serialNumber.Replace(":", "_") + "_20240601.scdc"), Configuration(serialNumber, characteristicValue));
            Write(Path.Combine(content, "binary_data", "01", "000000000001.blob"), new TransferMessage { Trend = Trend(characteristicValue) });
            var container = Path.Combine(DatabaseServices.NewFolder(), "download.scd3");
            new TarHelper(container, null).CreatesArchive(content, container);
            return container;
        }

        private static DeviceConfig Configuration(string serialNumber, Guid characteristicValue)
        {
            var measurement = Guid.NewGuid();
            var input = Guid.NewGuid();
            var job = Guid.NewGuid();
            var device = new DeviceConfig
            {
                DeviceSerial = serialNumber, Name = "Fan", FirmwareVersion = "2.6.1",
                CurrentUuid = Buffer(Guid.NewGuid()), BaseUuid = Buffer(Guid.NewGuid()),
                Ipv4Addr = new SmcIpConverter().ConvertFromIpAdressToInt(IPAddress.Loopback),
            };
            device.InputChannelConfigs.Add(new InputChannelConfig { CurrentUuid = Buffer(input), BaseUuid = Buffer(input), Name = "Vibration", Scaling = 1 });
            var jobConfig = new JobConfig { CurrentUuid = Buffer(job), BaseUuid = Buffer(job), Name = "Hourly", DeviceSerial = serialNumber, Active = true };
            jobConfig.MeasurementConfigs.Add(new MeasurementConfig { CurrentUuid = Buffer(measurement), BaseUuid = Buffer(measurement), Name = "Raw", InputChannelUuid = Buffer(input), Active = true });
            var rms = new CharacteristicValueConfig { CurrentUuid = Buffer(characteristicValue), BaseUuid = Buffer(characteristicValue), Name = "RMS", Type = CalculationTypeEnum.TimeSignalRms, Active = true };
            rms.MeasurementConfigs.Add(Buffer(measurement));
            jobConfig.CharacteristicValueConfigs.Add(rms);
            device.JobConfigs.Add(jobConfig);
            return device;
        }

        private static Trend Trend(Guid characteristicValue)
        {
            var trend = new NhTrendDataContainer();
            trend.BinaryHeader.UuidConfiguration = characteristicValue;
            var measured = DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(new DateTime(2024, 6, 1, 10, 0, 0, DateTimeKind.Utc));
            trend.DataArray.Add(NhTrendDataEntry.GetInstance(measured, 1.5, 10, 8, AlarmStatus.NoAlarm, false, float.NaN, 0));
            var data = new MemoryStream();
            trend.SaveToStream(data);
            return new Trend { CharacteristicValueConfigUuid = Buffer(characteristicValue), TrendUuid = Buffer(Guid.NewGuid()), BinaryData = data.ToArray() };
        }

        private static byte[] Buffer(Guid guid) => DataContainerHelper.SetGuidForBuffer(guid);

        private static void Write<T>(string file, T message)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var stream = File.Create(file))
            {
                ProtoBuf.Serializer.Serialize(stream, message);
            }
        }
    }
}
