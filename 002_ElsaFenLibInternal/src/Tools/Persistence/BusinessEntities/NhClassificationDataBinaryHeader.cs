using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Persistence.Constants;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    /// <summary>
    /// The header in front of the classes of a classification (a load duration distribution,
    /// rainflow count or temperature classification over one or two dimensions). Layout (480 bytes
    /// for version 1, 488 for version 2): version, header size, classification UUID,
    /// characteristic value configuration UUID, the device's serial number (32 bytes) and a
    /// comment (200 bytes, UTF-8, zero padded), compression, checksum of the stored classes, sample
    /// count (ulong), sample rate, byte count of the stored classes (uint each), data type, period
    /// type, start and end time stamp (SmartProduct ticks), the two dimensions (unit name 32 bytes,
    /// unit UUID, number of classes, lower and upper border as float), reserved bytes, header checksum.
    /// </summary>
    [CLSCompliant(false)]
    public class NhClassificationDataBinaryHeader : BinaryHeaderBase
    {
        private const int SerialNumberLength = 32;
        private const int CommentLength = 200;
        private const int UnitStringLength = 32;

        public NhClassificationDataBinaryHeader()
        {
            Compression = Compression.NoCompression;
            FirstDimension = new NhClassificationDataBinaryHeaderDimension();
            SecondDimension = new NhClassificationDataBinaryHeaderDimension();
        }

        public Guid ClassificationDataGuid { get; set; }

        /// <summary>The characteristic value configuration (the name keeps its device spelling).</summary>
        public Guid CharacteristiValueConfigGuid { get; set; }

        public string SerialNumber { get; set; }

        public string Comment { get; set; }

        public Compression Compression { get; set; }

        /// <summary>XOR checksum of the stored classes.</summary>
        public ushort CheckSumData { get; set; }

        public ulong SampleCount { get; set; }

        public uint SampleRate { get; set; }

        /// <summary>Length of the stored classes in bytes.</summary>
        public uint ByteCount { get; set; }

        public ClassificationType DataType { get; set; }

        public ClassificationPeriod PeriodType { get; set; }

        /// <summary>Start of the classified period (SmartProduct ticks).</summary>
        public long StartTimestampInMicroseconds { get; set; }

        /// <summary>End of the classified period (SmartProduct ticks).</summary>
        public long EndTimestampInMicroseconds { get; set; }

        public NhClassificationDataBinaryHeaderDimension FirstDimension { get; set; }

        public NhClassificationDataBinaryHeaderDimension SecondDimension { get; set; }

        protected override ushort DefaultVersion => (ushort)ClassificationDataHeaderVersion.ClassificationDataHeaderVersionV2;

        protected override int SizeOf(ushort version)
        {
            return DataFormatConstants.GetClassificationDataHeaderSizeForSpecificVersion((ClassificationDataHeaderVersion)version);
        }

        protected override void ReadFields(BinaryReader reader)
        {
            ClassificationDataGuid = ReadGuid(reader);
            CharacteristiValueConfigGuid = ReadGuid(reader);
            SerialNumber = ReadText(reader, SerialNumberLength);
            Comment = ReadText(reader, CommentLength);
            Compression = (Compression)reader.ReadUInt16();
            CheckSumData = reader.ReadUInt16();
            SampleCount = reader.ReadUInt64();
            SampleRate = reader.ReadUInt32();
            ByteCount = reader.ReadUInt32();
            DataType = (ClassificationType)reader.ReadUInt16();
            PeriodType = (ClassificationPeriod)reader.ReadUInt16();
            StartTimestampInMicroseconds = reader.ReadInt64();
            EndTimestampInMicroseconds = reader.ReadInt64();
            FirstDimension = ReadDimension(reader);
            SecondDimension = ReadDimension(reader);
        }

        protected override void WriteFields(BinaryWriter writer)
        {
            WriteGuid(writer, ClassificationDataGuid);
            WriteGuid(writer, CharacteristiValueConfigGuid);
            WriteText(writer, SerialNumber, SerialNumberLength);
            WriteText(writer, Comment, CommentLength);
            writer.Write((ushort)Compression);
            writer.Write(CheckSumData);
            writer.Write(SampleCount);
            writer.Write(SampleRate);
            writer.Write(ByteCount);
            writer.Write((ushort)DataType);
            writer.Write((ushort)PeriodType);
            writer.Write(StartTimestampInMicroseconds);
            writer.Write(EndTimestampInMicroseconds);
            WriteDimension(writer, FirstDimension);
            WriteDimension(writer, SecondDimension);
        }

        private static NhClassificationDataBinaryHeaderDimension ReadDimension(BinaryReader reader)
        {
            return new NhClassificationDataBinaryHeaderDimension
            {
                UnitString = ReadText(reader, UnitStringLength),
                UnitGuid = ReadGuid(reader),
                NumClasses = reader.ReadUInt32(),
                LowerBorder = reader.ReadSingle(),
                UpperBorder = reader.ReadSingle(),
            };
        }

        private static void WriteDimension(BinaryWriter writer, NhClassificationDataBinaryHeaderDimension dimension)
        {
            dimension = dimension ?? new NhClassificationDataBinaryHeaderDimension();
            WriteText(writer, dimension.UnitString, UnitStringLength);
            WriteGuid(writer, dimension.UnitGuid);
            writer.Write(dimension.NumClasses);
            writer.Write(dimension.LowerBorder);
            writer.Write(dimension.UpperBorder);
        }
    }
}
