// Stand-in for what the sensor device stores and measures: the configuration it is given (kept as
// stored and handed back), and the measured data it computes for that configuration: one job per
// job configuration and hour of the last day, a vibration time signal per measurement
// configuration of the job, its RMS value for each characteristic value configuration with the alarm
// state it reaches against the configured limits, the current alarm data and the device's alarm state
// (the worst of the current values), the trends of the values (written with the library's trend
// container), and a logbook.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using AlarmStatus = ElsaFen.LibInternal.Basics.Enumerations.AlarmStatus;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.Stubs.DeviceStandIn
{
    internal sealed class DeviceData
    {
        public const int SampleCount = 2048;

        public const double SampleRate = 25600d;

        private readonly object sync = new object();

        private readonly DeviceModel device;

        private readonly List<LogBookType> logBook = new List<LogBookType>();

        private ConfigurationReadType configuration;

        private List<JobDataType> jobs = new List<JobDataType>();

        private List<MeasurementDataType> measurements = new List<MeasurementDataType>();

        private List<CharacteristicValueDataType> characteristicValues = new List<CharacteristicValueDataType>();

        private List<CharacteristicValueDataMeasurementDataMapType> maps = new List<CharacteristicValueDataMeasurementDataMapType>();

        public DeviceData(DeviceModel device)
        {
            this.device = device;
            configuration = DeviceDefaults.Configuration(device, Features);
            Measure();
            Log("device started");
        }

        /// <summary>
        /// What the device has, with its network settings as they are now.
        /// </summary>
        public FeaturesReadType Features => DeviceDefaults.Features(device);

        public ConfigurationReadType Configuration
        {
            get
            {
                lock (sync)
                {
                    return configuration;
                }
            }
        }

        public List<JobDataType> Jobs => Copy(() => jobs);

        public List<MeasurementDataType> Measurements => Copy(() => measurements);

        public List<CharacteristicValueDataType> CharacteristicValues => Copy(() => characteristicValues);

        public List<CharacteristicValueDataMeasurementDataMapType> Maps => Copy(() => maps);

        public List<LogBookType> LogBook => Copy(() => logBook);

        /// <summary>
        /// The last value of each characteristic value configuration, with its alarm state.
        /// </summary>
        public List<CharacteristicValueDataType> CurrentValues => Copy(() => characteristicValues
            .GroupBy(value => value.CharacteristicValueConfig)
            .Select(group => group.OrderBy(value => value.MeasurementTimeStamp).Last())
            .ToList());

        /// <summary>
        /// One trend per characteristic value configuration: the binary trend of its values with
        /// their alarm levels.
        /// </summary>
        public List<TrendDataType> Trends
        {
            get
            {
                lock (sync)
                {
                    var trends = new List<TrendDataType>();
                    foreach (var group in characteristicValues.GroupBy(value => value.CharacteristicValueConfig))
                    {
                        var container = new NhTrendDataContainer();
                        container.BinaryHeader.UuidConfiguration = new Guid(group.Key);
                        container.BinaryHeader.UuidTrend = new Guid(Uuid(group.Key, device.StartTime));
                        container.AddTendDataEntries(group.OrderBy(value => value.MeasurementTimeStamp).Select(value => NhTrendDataEntry.GetInstance(
                            DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(value.MeasurementTimeStamp), value.Value,
                            value.CharacteristicValueDataDetails.MainAlarm, value.CharacteristicValueDataDetails.PreAlarm, (AlarmStatus)value.AlarmType, false, float.NaN, 0)));
                        var data = new MemoryStream();
                        container.SaveToStream(data);
                        var values = group.OrderBy(value => value.MeasurementTimeStamp).ToList();
                        trends.Add(new TrendDataType
                        {
                            CurrentUuid = container.BinaryHeader.UuidTrend.ToString(),
                            CharacteristicValueConfig = group.Key,
                            CharacteristicValueConfigBaseUuid = group.Key,
                            FirstTimeStamp = values.First().MeasurementTimeStamp,
                            LastTimeStamp = values.Last().MeasurementTimeStamp,
                            NumSamples = (uint)values.Count,
                            Data = data.ToArray()
                        });
                    }

                    return trends;
                }
            }
        }

        /// <summary>
        /// Takes a configuration: all of it in place of the old one, or its parts over the old ones
        /// (an entity with the same current uuid is replaced, others are added). The device then
        /// measures with it.
        /// </summary>
        public void Store(ConfigurationWriteType written, bool replaceAll)
        {
            lock (sync)
            {
                var stored = replaceAll ? new ConfigurationReadType() : configuration;
                foreach (var target in typeof(ConfigurationReadType).GetProperties().Where(p => p.PropertyType.IsArray && p.CanWrite))
                {
                    var source = typeof(ConfigurationWriteType).GetProperty(target.Name);
                    if (source == null || source.PropertyType != target.PropertyType)
                    {
                        continue;
                    }

                    var items = (Array)source.GetValue(written);
                    if (items != null)
                    {
                        target.SetValue(stored, Merge((Array)target.GetValue(stored), items, target.PropertyType.GetElementType()));
                    }
                }

                configuration = stored;
                Measure();
                Log("configuration stored");
            }
        }

        public void Log(string message)
        {
            lock (sync)
            {
                logBook.Add(new LogBookType
                {
                    CurrentUuid = Guid.NewGuid().ToString(),
                    CreateDate = device.Now,
                    CreateDateSpecified = true,
                    UserName = device.User,
                    Level = 1,
                    Message = message
                });
            }
        }

        /// <summary>
        /// The samples of the measurement's time signal: 50 Hz and 120 Hz vibration whose amplitude
        /// grows slowly from job to job.
        /// </summary>
        public static float[] Signal(int hourIndex)
        {
            var amplitude = 1d + 0.02d * hourIndex;
            var samples = new float[SampleCount];
            for (var i = 0; i < SampleCount; i++)
            {
                var t = i / SampleRate;
                samples[i] = (float)(amplitude * Math.Sin(2 * Math.PI * 50 * t) + 0.3d * amplitude * Math.Sin(2 * Math.PI * 120 * t + 0.5d));
            }

            return samples;
        }

        public static double Rms(float[] samples)
        {
            return Math.Sqrt(samples.Sum(s => (double)s * s) / samples.Length);
        }

        private static Array Merge(Array old, Array items, Type elementType)
        {
            var merged = new List<object>();
            if (old != null)
            {
                merged.AddRange(old.Cast<object>());
            }

            var uuid = elementType.GetProperty("CurrentUuid");
            foreach (var item in items)
            {
                var index = uuid == null ? -1 : merged.FindIndex(m => Equals(uuid.GetValue(m), uuid.GetValue(item)));
                if (index >= 0)
                {
                    merged[index] = item;
                }
                else
                {
                    merged.Add(item);
                }
            }

            var result = Array.CreateInstance(elementType, merged.Count);
            for (var i = 0; i < merged.Count; i++)
            {
                result.SetValue(merged[i], i);
            }

            return result;
        }

        private List<T> Copy<T>(Func<List<T>> list)
        {
            lock (sync)
            {
                return new List<T>(list());
            }
        }

        /// <summary>
        /// Computes the jobs of the last 24 hours for the job configurations, with the measurements
        /// of their measurement configurations and the characteristic values mapped to those, and the
        /// device's alarm state: the worst state of the current values, no alarm without any.
        /// </summary>
        private void Measure()
        {
            jobs = new List<JobDataType>();
            measurements = new List<MeasurementDataType>();
            characteristicValues = new List<CharacteristicValueDataType>();
            maps = new List<CharacteristicValueDataMeasurementDataMapType>();
            var now = device.StartTime;
            var start = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0) - TimeSpan.FromHours(24);
            foreach (var jobConfig in configuration.JobConfig ?? new JobConfigType[0])
            {
                var measurementConfigs = (configuration.MeasurementConfig ?? new MeasurementConfigType[0]).Where(m => m.JobConfig == jobConfig.CurrentUuid).ToList();
                for (var hour = 0; hour < 24; hour++)
                {
                    var time = start.AddHours(hour);
                    var job = new JobDataType { CurrentUuid = Uuid(jobConfig.CurrentUuid, time), MeasurementTimeStamp = time, JobConfig = jobConfig.CurrentUuid };
                    jobs.Add(job);
                    foreach (var measurementConfig in measurementConfigs)
                    {
                        var samples = Signal(hour);
                        var measurement = Measurement(job, measurementConfig, samples);
                        measurements.Add(measurement);
                        foreach (var characteristicValueConfig in CharacteristicValueConfigs(measurementConfig))
                        {
                            var value = CharacteristicValue(job, characteristicValueConfig, Rms(samples));
                            characteristicValues.Add(value);
                            maps.Add(new CharacteristicValueDataMeasurementDataMapType { CharacteristicValueData = value.CurrentUuid, MeasurementData = measurement.CurrentUuid });
                        }
                    }
                }
            }

            device.AlarmStatus = CurrentValues.Select(value => (AlarmStatus)value.AlarmType).DefaultIfEmpty(AlarmStatus.NoAlarm).Max();
        }

        private IEnumerable<CharacteristicValueConfigType> CharacteristicValueConfigs(MeasurementConfigType measurementConfig)
        {
            var mapped = (configuration.CharacteristicValueConfigMeasurementConfigMap ?? new CharacteristicValueConfigMeasurementConfigMapType[0])
                .Where(m => m.MeasurementConfig == measurementConfig.CurrentUuid).Select(m => m.CharacteristicValueConfig).ToList();
            return (configuration.CharacteristicValueConfig ?? new CharacteristicValueConfigType[0]).Where(c => mapped.Contains(c.CurrentUuid));
        }

        private static MeasurementDataType Measurement(JobDataType job, MeasurementConfigType measurementConfig, float[] samples)
        {
            var data = new byte[samples.Length * sizeof(float)];
            Buffer.BlockCopy(samples, 0, data, 0, data.Length);
            var uuid = Uuid(measurementConfig.CurrentUuid, job.MeasurementTimeStamp);
            return new MeasurementDataType
            {
                CurrentUuid = uuid,
                MeasurementTimeStamp = job.MeasurementTimeStamp,
                MeasurementConfig = measurementConfig.CurrentUuid,
                JobData = job.CurrentUuid,
                BinaryData = data,
                MeasurementDataDetails = new MeasurementDataDetailsXmlType
                {
                    FileVersionXml = "1.0",
                    Signal = new MeasurementDataDetailsXmlTypeSignal
                    {
                        HeaderInfo = new MeasuredDataHeaderInfoType
                        {
                            BinaryHeaderVersion = 1,
                            SignalType = SignalType.raw_time_signal,
                            MeasurementConfigUuid = measurementConfig.CurrentUuid,
                            MeasurementUuid = uuid,
                            TimeStamp = job.MeasurementTimeStamp,
                            UnitUuid = measurementConfig.Unit,
                            UnitString = "m/s²",
                            SampleType = SampleType.data_float32_t,
                            SampleCount = (ulong)samples.Length,
                            DeltaX = 1d / SampleRate,
                            DataArrayByteCount = (ulong)data.Length,
                            Compression = CompressionType.no_compression
                        }
                    }
                }
            };
        }

        /// <summary>
        /// The value with its alarm levels; its alarm type is the library's alarm state it reaches: main
        /// alarm from the main alarm level on, pre alarm from the pre alarm level on, else no alarm.
        /// </summary>
        private static CharacteristicValueDataType CharacteristicValue(JobDataType job, CharacteristicValueConfigType config, double value)
        {
            var mainAlarm = config.AlarmConfigDetails?.StandardMainAlarm ?? 0d;
            var preAlarm = config.AlarmConfigDetails?.StandardPreAlarm ?? 0d;
            var alarmType = AlarmStatus.NoAlarm;
            if (mainAlarm > 0 && value >= mainAlarm)
            {
                alarmType = AlarmStatus.MainAlarm;
            }
            else if (preAlarm > 0 && value >= preAlarm)
            {
                alarmType = AlarmStatus.PreAlarm;
            }

            return new CharacteristicValueDataType
            {
                CurrentUuid = Uuid(config.CurrentUuid, job.MeasurementTimeStamp),
                MeasurementTimeStamp = job.MeasurementTimeStamp,
                CharacteristicValueConfig = config.CurrentUuid,
                JobData = job.CurrentUuid,
                Value = value,
                AlarmType = (ushort)alarmType,
                CharacteristicValueDataDetails = new CharacteristicValueDataDetailsXmlType { MainAlarm = mainAlarm, PreAlarm = preAlarm }
            };
        }

        /// <summary>
        /// The uuid of what a configuration entity measured at a time; the same every time it is
        /// computed, so downloads can be repeated.
        /// </summary>
        public static string Uuid(string configurationUuid, DateTime time)
        {
            using (var md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(configurationUuid + time.Ticks))).ToString();
            }
        }
    }
}
