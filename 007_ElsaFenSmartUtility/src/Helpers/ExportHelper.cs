using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Basics.Serializer;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmcExportDaos;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces;

namespace ElsaFen.SmartUtility.Helpers
{
    /// <summary>
    /// Exports a sensor's data from the database into a folder of its own below ExportPath, as the
    /// files the sensor sends by e-mail (configuration, trends, time signals, classifications), which
    /// the e-mail import reads back; and converts such files to text.
    /// </summary>
    public class ExportHelper : IExportHelper
    {
        /// <inheritdoc />
        public string ExportPath { get; set; }

        /// <inheritdoc />
        public string ErrorMessage { get; set; }

        /// <inheritdoc />
        public Guid Identifier { get; set; }

        /// <inheritdoc />
        public bool BinaryExportState { get; set; } = true;

        /// <inheritdoc />
        public bool TextExportState { get; set; }

        /// <inheritdoc />
        public string DeviceExportFolder { get; set; }

        /// <inheritdoc />
        public bool ExportDateTimeRange(DeviceInformation device, DateTime from, DateTime to)
        {
            return ExportDateTimeRange(device, from, to, new MatricesSet { Continuously = true, Yearly = true, Monthly = true, Daily = true });
        }

        /// <inheritdoc />
        public bool ExportDateTimeRange(DeviceInformation device, DateTime from, DateTime to, MatricesSet matrices)
        {
            return Export(device, measurements => measurements.Where(m => m.TimeStamp >= from && m.TimeStamp <= to), from, to, matrices);
        }

        /// <inheritdoc />
        public bool ExportLastMeasurments(DeviceInformation device, int lastMeasurementCount)
        {
            return Export(device, measurements => measurements.OrderByDescending(m => m.TimeStamp).Take(lastMeasurementCount), DateTime.MinValue, DateTime.MaxValue, new MatricesSet { Continuously = true, Yearly = true, Monthly = true, Daily = true });
        }

        /// <inheritdoc />
        public bool DeviceHasClassificationData(DeviceInformation device)
        {
            var dataLayer = OpenDatabase(DatabaseOf(device));
            return dataLayer != null && dataLayer.LoadEntities<NhClassificationData>(new List<NhRelationalObject>()).Any(c => IsOf(c.CharacteristicValueConfig, device));
        }

        /// <inheritdoc />
        public bool ConvertBinaryToText(string[] files)
        {
            try
            {
                foreach (var file in files ?? new string[0])
                {
                    var textFile = Path.ChangeExtension(file, ".txt");
                    switch (Path.GetExtension(file))
                    {
                        case ".sctd":
                            // A trend is written as its values, one line a measurement.
                            var trend = new NhTrendDataContainer();
                            trend.LoadFromStream(new MemoryStream(BaseSerializer.LoadFromProtoFile<Trend>(file).BinaryData ?? new byte[0]));
                            File.WriteAllLines(textFile, trend.DataArray.Select(e => string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff};{1}", DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(e.TimeStampOfMeasurement), (float)e.TrendValue)));
                            break;
                        case ".scdc":
                            BaseSerializer.SaveToFile(textFile, BaseSerializer.LoadFromProtoFile<DeviceConfig>(file), false);
                            break;
                        case ".scts":
                            BaseSerializer.SaveToFile(textFile, BaseSerializer.LoadFromProtoFile<TimeSignal>(file), false);
                            break;
                        case ".sccd":
                            BaseSerializer.SaveToFile(textFile, BaseSerializer.LoadFromProtoFile<ClassificationData>(file), false);
                            break;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes the sensor's configuration, the chosen time signals and the trends and
        /// classifications of the period into the sensor's export folder.
        /// </summary>
        private bool Export(DeviceInformation device, Func<IEnumerable<NhMeasurementData>, IEnumerable<NhMeasurementData>> chooseMeasurements, DateTime from, DateTime to, MatricesSet matrices)
        {
            try
            {
                var database = DatabaseOf(device);
                var dataLayer = OpenDatabase(database);
                var nhDevice = dataLayer?.LoadEntities<NhDevice>(LoadActiveOptions.All).FirstOrDefault(d => d.SerialNumber == device.SerialNumber);
                if (nhDevice == null)
                {
                    ErrorMessage = Strings.ErrorDatabaseSqliteNoValidDatabase;
                    return false;
                }

                var periods = new List<ClassificationPeriod>();
                if (matrices.Continuously) periods.Add(ClassificationPeriod.Continuously);
                if (matrices.Yearly) periods.Add(ClassificationPeriod.Yearly);
                if (matrices.Monthly) periods.Add(ClassificationPeriod.Monthly);
                if (matrices.Daily) periods.Add(ClassificationPeriod.Daily);

                var measurements = chooseMeasurements(dataLayer.LoadEntities<NhMeasurementData>(new List<NhRelationalObject>())
                    .Where(m => IsOf(m.MeasurementConfig?.JobConfig?.Device, device)))
                    .Select(m => m.BinaryData != null ? m : TimeSignalOf(database, m.CurrentUuid))
                    .Where(m => m?.BinaryData != null).ToList();
                var trends = dataLayer.LoadEntities<NhTrendData>(new List<NhRelationalObject>())
                    .Where(t => IsOf(t.CharacteristicValueConfig, device) && t.LastTimeStamp >= from && t.FirstTimeStamp <= to).ToList();
                var classifications = dataLayer.LoadEntities<NhClassificationData>(new List<NhRelationalObject>())
                    .Where(c => IsOf(c.CharacteristicValueConfig, device) && periods.Contains(c.PeriodType) && c.EndTimeStamp >= from && c.StartTimeStamp <= to).ToList();
                if (measurements.Count == 0 && trends.Count == 0 && classifications.Count == 0)
                {
                    ErrorMessage = string.Format(Strings.ErrorExportNoMeasurementDataInRangeFromToTill, from.ToLocalTime(), to.ToLocalTime());
                    return false;
                }

                DeviceExportFolder = Path.Combine(ExportPath, device.SerialNumber.Replace(":", "_"));
                Directory.CreateDirectory(DeviceExportFolder);
                var translator = ServiceAggregator.Get<IEntityTranslatorService>();
                var files = new SmcEmailExportHelper();
                var written = files.SaveProtobufFile(Configuration(dataLayer, translator, nhDevice), DeviceExportFolder, device);
                written &= measurements.All(m => files.SaveProtobufFile(translator.Translate<TimeSignal>(m), DeviceExportFolder, device));
                written &= trends.All(t => files.SaveProtobufFile(translator.Translate<Trend>(t), DeviceExportFolder, device));
                written &= classifications.All(c => files.SaveProtobufFile(translator.Translate<ClassificationData>(c), DeviceExportFolder, device));
                if (!written)
                {
                    ErrorMessage = Strings.ErrorCantCopyFiles;
                }

                return written;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The sensor's configuration as the sensor sends it: its settings, its input channels and
        /// its jobs with their measurements and characteristic values, which the trends refer to.
        /// </summary>
        private static DeviceConfig Configuration(IDataManagementService dataLayer, IEntityTranslatorService translator, NhDevice nhDevice)
        {
            var configuration = translator.Translate<DeviceConfig>(nhDevice);
            var maps = dataLayer.LoadEntities<NhCharacteristicValueConfigMeasurementConfigMap>(LoadActiveOptions.OnlyActive);
            var allMeasurements = dataLayer.LoadEntities<NhMeasurementConfig>(LoadActiveOptions.OnlyActive);
            foreach (var job in dataLayer.LoadEntities<NhJobConfig>(LoadActiveOptions.OnlyActive).Where(j => j.Device?.CurrentUuid == nhDevice.CurrentUuid))
            {
                var jobConfig = translator.Translate<JobConfig>(job);
                var measurements = allMeasurements.Where(m => m.JobConfig?.CurrentUuid == job.CurrentUuid).ToList();
                foreach (var measurement in measurements)
                {
                    // A measurement without an input channel is sent with an empty channel, as
                    // the import reads it.
                    var measurementConfig = translator.Translate<MeasurementConfig>(measurement);
                    measurementConfig.InputChannelUuid = measurementConfig.InputChannelUuid ?? new byte[0];
                    jobConfig.MeasurementConfigs.Add(measurementConfig);
                    if (measurement.LogicalInputChannel != null && configuration.InputChannelConfigs.All(c => DataContainerHelper.GetGuidFromBuffer(c.CurrentUuid) != measurement.LogicalInputChannel.CurrentUuid))
                    {
                        configuration.InputChannelConfigs.Add(translator.Translate<InputChannelConfig>(measurement.LogicalInputChannel));
                    }
                }

                foreach (var values in maps.Where(m => m.MeasurementConfig != null && measurements.Any(c => c.CurrentUuid == m.MeasurementConfig.CurrentUuid)).GroupBy(m => m.CharacteristicValueConfig.CurrentUuid))
                {
                    var value = translator.Translate<CharacteristicValueConfig>(values.First().CharacteristicValueConfig);
                    value.MeasurementConfigs.AddRange(values.Select(m => DataContainerHelper.SetGuidForBuffer(m.MeasurementConfig.CurrentUuid)));
                    jobConfig.CharacteristicValueConfigs.Add(value);
                }

                configuration.JobConfigs.Add(jobConfig);
            }

            return configuration;
        }

        /// <summary>
        /// The database of the sensor: the one in its folder, else the selected database.
        /// </summary>
        private static string DatabaseOf(DeviceInformation device)
        {
            var database = File.Exists(device.DevicePath) ? device.DevicePath
                : Directory.Exists(device.DevicePath) ? new SqliteHelper().FindDatabaseFileInDirectory(device.DevicePath) : null;
            if (string.IsNullOrEmpty(database))
            {
                database = ServiceAggregator.Get<IConfigurationHelper>().GetContent(new DatabaseSettingsContent()).SelectedDatabase;
            }

            return string.IsNullOrEmpty(database) || !File.Exists(database) ? null : database;
        }

        private static IDataManagementService OpenDatabase(string database)
        {
            return database == null ? null : ServiceAggregator.Get<ISmartUtilityDatabaseService>().GetDataManagementService(database);
        }

        /// <summary>
        /// The time signal of a measurement, kept in the signal files beside the database.
        /// </summary>
        private static NhMeasurementData TimeSignalOf(string database, Guid measurement)
        {
            var folder = Path.Combine(Path.GetDirectoryName(database), "data");
            return File.Exists(Path.Combine(folder, "Signals.sd2")) ? new SmartUtilityTimeSignalContainers(folder).GetFirstTimeSignal<NhMeasurementData>(measurement) : null;
        }

        private static bool IsOf(NhCharacteristicValueConfig config, DeviceInformation device) => IsOf(config?.Device, device);

        private static bool IsOf(NhDevice owner, DeviceInformation device) => owner != null && owner.SerialNumber == device.SerialNumber;
    }
}
