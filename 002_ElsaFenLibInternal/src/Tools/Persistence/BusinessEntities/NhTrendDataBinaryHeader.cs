using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Persistence.Constants;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    /// <summary>
    /// The header in front of the data array of a trend (the values of one characteristic value
    /// over time). Layout (96 bytes for versions 1 to 3): version, header size, trend UUID,
    /// characteristic value configuration UUID, unit UUID, first and last time stamp (SmartProduct
    /// ticks), number of entries, byte count of the stored (possibly compressed) array,
    /// compression, checksum of the stored array, lower pre-alarm and lower main alarm level
    /// (float, NaN when there is none), reserved bytes, header checksum.
    /// </summary>
    [CLSCompliant(false)]
    public class NhTrendDataBinaryHeader : BinaryHeaderBase
    {
        public NhTrendDataBinaryHeader()
        {
            Compression = Compression.NoCompression;
        }

        public Guid UuidTrend { get; set; }

        public Guid UuidConfiguration { get; set; }

        public Guid Unit { get; set; }

        /// <summary>Time stamp of the first entry (SmartProduct ticks).</summary>
        public long TimeStampStart { get; set; }

        /// <summary>Time stamp of the last entry (SmartProduct ticks).</summary>
        public long TimeStampEnd { get; set; }

        /// <summary>Number of entries in the data array.</summary>
        public int ValueCount { get; set; }

        /// <summary>Length of the stored data array in bytes.</summary>
        public int ByteCount { get; set; }

        public Compression Compression { get; set; }

        /// <summary>XOR checksum of the stored data array.</summary>
        public ushort CheckSumData { get; set; }

        public double LowerPreAlarmLevel { get; set; }

        /// <summary>The lower main alarm level, or null when the trend has none.</summary>
        public double? LowerMainAlarmLevel { get; set; }

        protected override ushort DefaultVersion => (ushort)TrendDataBinaryHeaderVersion.TrendDataBinaryHeaderVersionV3;

        protected override int SizeOf(ushort version)
        {
            return DataFormatConstants.GetTrendDataBinaryHeaderSizeForSpecificVersion((TrendDataBinaryHeaderVersion)version);
        }

        protected override void ReadFields(BinaryReader reader)
        {
            UuidTrend = ReadGuid(reader);
            UuidConfiguration = ReadGuid(reader);
            Unit = ReadGuid(reader);
            TimeStampStart = reader.ReadInt64();
            TimeStampEnd = reader.ReadInt64();
            ValueCount = reader.ReadInt32();
            ByteCount = reader.ReadInt32();
            Compression = (Compression)reader.ReadUInt16();
            CheckSumData = reader.ReadUInt16();
            LowerPreAlarmLevel = reader.ReadSingle();
            var lowerMainAlarm = reader.ReadSingle();
            LowerMainAlarmLevel = float.IsNaN(lowerMainAlarm) ? (double?)null : lowerMainAlarm;
        }

        protected override void WriteFields(BinaryWriter writer)
        {
            WriteGuid(writer, UuidTrend);
            WriteGuid(writer, UuidConfiguration);
            WriteGuid(writer, Unit);
            writer.Write(TimeStampStart);
            writer.Write(TimeStampEnd);
            writer.Write(ValueCount);
            writer.Write(ByteCount);
            writer.Write((ushort)Compression);
            writer.Write(CheckSumData);
            writer.Write((float)LowerPreAlarmLevel);
            writer.Write(LowerMainAlarmLevel.HasValue ? (float)LowerMainAlarmLevel.Value : float.NaN);
        }
    }
}
