using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.Database.Writer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.Tests.Database;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>
    /// A database as the program's import leaves it: one device "Pump" with a job, a measurement
    /// "Vibration", a characteristic value "Overall" with the values "RMS" and "Peak" under it, each with a trend of three points, and two measured time
    /// signals (a 50 Hz sine of 4096 samples at 10 kHz, or the wave given, times 1 and 2) in the
    /// data folder beside the database;
    /// the device and its job stand in main alarm.
    /// </summary>
    internal sealed class ViewerDatabase
    {
        public const double SampleRate = 10000;
        public const double SineFrequency = 50;
        public const int SampleCount = 4096;

        public string File { get; private set; }

        public Guid CharacteristicValue { get; private set; }

        public List<Guid> Measurements { get; } = new List<Guid>();

        public List<DateTime> Times { get; } = new List<DateTime>();

        /// <summary>The database; <paramref name="wave"/> (of the time in s) replaces the sine.</summary>
        public static ViewerDatabase Create(Func<double, double> wave = null)
        {
            var service = DatabaseServices.Register();
            var database = new ViewerDatabase { File = Path.Combine(DatabaseServices.NewFolder(), "su.db") };
            service.CreateNewInstances(database.File);
            database.Write(service.GetDataManagementService(database.File), wave);
            return database;
        }

        private void Write(ElsaFen.LibInternal.Basics.Interfaces.Database.IDataManagementService dataLayer, Func<double, double> wave)
        {
            var start = DateTime.UtcNow.Date.AddDays(-3).AddHours(12);
            var deviceType = new NhDeviceType { CurrentUuid = Guid.NewGuid(), Name = "SmartCheck" };
            var device = new NhDevice { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Pump", SerialNumber = "00:07:5B:00:11:22", Active = true, DeviceType = deviceType, AlarmLevel = (short)AlarmStatus.MainAlarm };
            var job = new NhJobConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Job", Active = true, Device = device, AlarmLevel = (short)AlarmStatus.MainAlarm };
            var measurementConfig = new NhMeasurementConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Vibration", Active = true, JobConfig = job, Unit = DefaultUnits.StandardAccelerationUnit };
            var characteristicValue = new NhCharacteristicValueConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "RMS", Active = true, Device = device, Unit = DefaultUnits.StandardAccelerationUnit, AlarmConfigDetailsObject = new NhAlarmConfigDetails() };
            CharacteristicValue = characteristicValue.BaseUuid;
            var overall = new NhCharacteristicValueConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Overall", Active = true, Device = device, Unit = DefaultUnits.StandardAccelerationUnit, AlarmConfigDetailsObject = new NhAlarmConfigDetails() };
            var peak = new NhCharacteristicValueConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Peak", Active = true, Device = device, Unit = DefaultUnits.StandardAccelerationUnit, AlarmConfigDetailsObject = new NhAlarmConfigDetails() };
            var maps = new[] { overall, characteristicValue, peak }.Select(value => new NhCharacteristicValueConfigMeasurementConfigMap { CurrentUuid = Guid.NewGuid(), Active = true, CharacteristicValueConfig = value, MeasurementConfig = measurementConfig });
            var children = new[] { characteristicValue, peak }.Select(value => new NhCharacteristicValueConfigCharacteristicValueConfigMap { CurrentUuid = Guid.NewGuid(), Active = true, ParentCharacteristicValueConfig = overall, ChildCharacteristicValueConfig = value });

            var data = new NhMeasuredDataReadWriteType();
            var containers = new SmartUtilityTimeSignalContainers(Path.Combine(Path.GetDirectoryName(File), "data"));
            containers.TimeSignalFileContainer.BeginUpdate();
            containers.TimeSignalInfoContainer.BeginUpdate();
            for (int index = 0; index < 2; index++)
            {
                var time = start.AddDays(index);
                var jobData = new NhJobData { CurrentUuid = Guid.NewGuid(), TimeStamp = time, JobConfig = job };
                var measurement = new NhMeasurementData { CurrentUuid = Guid.NewGuid(), TimeStamp = time, JobData = jobData, MeasurementConfig = measurementConfig };
                data.JobDatas.Add(jobData);
                data.MeasurementDatas.Add(measurement);
                Measurements.Add(measurement.CurrentUuid);
                Times.Add(time);

                var signal = new NhMeasurementData
                {
                    CurrentUuid = measurement.CurrentUuid,
                    JobDataGuid = jobData.CurrentUuid,
                    TimeStamp = time,
                    BinaryData = new NhBinaryData { CurrentUuid = Guid.NewGuid(), BinaryData = Samples(measurement.CurrentUuid, measurementConfig.CurrentUuid, time, 1 + index, wave) },
                    MeasurementDataDetailsObject = new NhMeasurementDataDetails(),
                };
                containers.TimeSignalFileContainer.AddTimeSignal(signal, false);
                containers.TimeSignalInfoContainer.AddData(new List<NhMeasurementDataDetails> { signal.MeasurementDataDetailsObject }, signal.CurrentUuid, false);
            }

            containers.TimeSignalFileContainer.EndUpdate();
            containers.TimeSignalInfoContainer.EndUpdate();

            var trends = new NhTrendDataReadWriteType();
            foreach (var value in new[] { characteristicValue, overall, peak })
            {
                var trendContainer = new NhTrendDataContainer { BinaryHeader = { UuidConfiguration = value.CurrentUuid, Compression = Compression.NoCompression } };
                trendContainer.AddTendDataEntries(new[] { 0, 1, 2 }.Select(day => NhTrendDataEntry.GetInstance(
                    DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(start.AddDays(day)), (value == characteristicValue ? 0.7 : 1.4) + day * 0.1, 10, 8, AlarmStatus.NoAlarm, false, float.NaN, 0)));
                var trend = trendContainer.SaveToNhTrendData();
                trend.CharacteristicValueConfig = value;
                trend.CharacteristicValueConfigBaseUuid = value.BaseUuid;
                trends.TrendDatas.Add(trend);
                trends.BinaryDatas.Add(trend.BinaryData);
            }

            var configuration = new NhConfigurationSaveType
            {
                Features = new NhFeaturesReadWriteType { Devices = { device }, DeviceTypes = { deviceType } },
                Configuration = new NhConfigurationReadWriteType(),
            };
            configuration.Configuration.JobConfigs.Add(job);
            configuration.Configuration.MeasurementConfigs.Add(measurementConfig);
            configuration.Configuration.CharacteristicValueConfigs.Add(overall);
            configuration.Configuration.CharacteristicValueConfigs.Add(characteristicValue);
            configuration.Configuration.CharacteristicValueConfigs.Add(peak);
            configuration.Configuration.CharacteristicValueConfigMeasurementConfigMaps.AddRange(maps);
            configuration.Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps.AddRange(children);
            new NhTrendWriter().ApplyTrendData(trends, dataLayer, null);
            new OrderedWriter().WriteAllTypes(null, null, dataLayer, configuration, data, new NhClassificationDataContainer(), trends, new List<NhLogbook>(), null);
        }

        /// <summary>The binary form of a measured sine or wave (peak <paramref name="amplitude"/> g).</summary>
        internal static byte[] Samples(Guid measurement, Guid configuration, DateTime time, double amplitude, Func<double, double> wave = null)
        {
            var container = new NhMeasurementDataContainer();
            container.BinaryHeader.UuidMeasurement = measurement;
            container.BinaryHeader.UuidConfig = configuration;
            container.BinaryHeader.Unit = DefaultUnits.StandardAccelerationUnit;
            container.BinaryHeader.DeltaX = 1 / SampleRate;
            container.BinaryHeader.SignalType = SignalType.RawTimeSignal;
            container.BinaryHeader.TimeStampInMicroseconds = DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(time);
            container.BinaryHeader.TimeStampFirstSampleInMicroseconds = container.BinaryHeader.TimeStampInMicroseconds;
            wave = wave ?? (t => Math.Sin(2 * Math.PI * SineFrequency * t));
            container.AddDataItems(Enumerable.Range(0, SampleCount).Select(i => amplitude * wave(i / SampleRate)).ToArray());
            using (var stream = new MemoryStream())
            {
                container.SaveToStream(stream);
                return stream.ToArray();
            }
        }
    }
}
