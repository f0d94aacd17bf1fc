using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Persistence.Constants;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    /// <summary>
    /// A trend value as stored in the data array of a trend. Layout (32 bytes, little-endian, the
    /// same for trend header versions 1 to 3): time stamp (long, SmartProduct ticks), value, main
    /// alarm level, pre-alarm level, speed (float each; a NaN speed is unknown), alarm status
    /// (short), saved-by-alarm-status-change flag (byte), a reserved byte, flags (int).
    /// </summary>
    public class NhTrendDataEntry : TrendDataEntry
    {
        private const int EntrySize = 32;

        /// <summary>
        /// A new entry; a NaN <paramref name="speed"/> means the speed is unknown.
        /// </summary>
        public static NhTrendDataEntry GetInstance(long timeStampOfMeasurement, double trendValue, double mainAlarmLevel,
                                                   double preAlarmLevel, AlarmStatus alarmStatus, bool savedByAlarmStatusChange,
                                                   float speed, int flags)
        {
            return new NhTrendDataEntry
            {
                TimeStampOfMeasurement = timeStampOfMeasurement,
                TrendValue = trendValue,
                MainAlarmLevel = mainAlarmLevel,
                PreAlarmLevel = preAlarmLevel,
                AlarmStatus = alarmStatus,
                SavedByAlarmStatusChange = savedByAlarmStatusChange,
                Speed = float.IsNaN(speed) ? (double?)null : speed,
                Flags = flags,
            };
        }

        /// <summary>
        /// The entry stored in <paramref name="data"/> (one entry of the layout of <paramref name="version"/>).
        /// </summary>
        public static NhTrendDataEntry ConvertByteArrayToTrendDataEntry(TrendDataBinaryHeaderVersion version, byte[] data)
        {
            var size = DataFormatConstants.GetTrendDataEntrySizeForSpecificVersion(version);
            if (size != EntrySize || data == null || data.Length < size)
            {
                throw new ArgumentException($"No trend entry of version {version} in {data?.Length ?? 0} bytes");
            }

            using (var reader = new BinaryReader(new MemoryStream(data, 0, size)))
            {
                var entry = new NhTrendDataEntry
                {
                    TimeStampOfMeasurement = reader.ReadInt64(),
                    TrendValue = reader.ReadSingle(),
                    MainAlarmLevel = reader.ReadSingle(),
                    PreAlarmLevel = reader.ReadSingle(),
                };
                var speed = reader.ReadSingle();
                entry.Speed = float.IsNaN(speed) ? (double?)null : speed;
                entry.AlarmStatus = (AlarmStatus)reader.ReadInt16();
                entry.SavedByAlarmStatusChange = reader.ReadByte() != 0;
                reader.ReadByte();
                entry.Flags = reader.ReadInt32();
                return entry;
            }
        }

        /// <summary>
        /// The 32 bytes of <paramref name="entry"/> in the data array of a trend.
        /// </summary>
        public static byte[] ConvertTrendDataEntryToByteArray(TrendDataEntry entry)
        {
            var data = new byte[EntrySize];
            using (var writer = new BinaryWriter(new MemoryStream(data)))
            {
                writer.Write(entry.TimeStampOfMeasurement);
                writer.Write((float)entry.TrendValue);
                writer.Write((float)entry.MainAlarmLevel);
                writer.Write((float)entry.PreAlarmLevel);
                writer.Write(entry.Speed.HasValue ? (float)entry.Speed.Value : float.NaN);
                writer.Write((short)entry.AlarmStatus);
                writer.Write(entry.SavedByAlarmStatusChange ? (byte)1 : (byte)0);
                writer.Write((byte)0);
                writer.Write(entry.Flags);
            }

            return data;
        }
    }
}
