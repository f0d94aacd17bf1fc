using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Persistence.Constants;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    /// <summary>
    /// The header in front of the samples of a measurement (time signal or spectrum). Layout:
    /// version, header size, measurement UUID, configuration UUID, unit UUID, time stamp
    /// (SmartProduct ticks), signal type, sample type, sample count, compression, checksum of the
    /// stored samples, their byte count, scaling factor, offset, delta x (all double), rotational
    /// frequency (float); version 4 adds the time stamp of the first sample and the delay of the
    /// order domain filter in revolutions. The rest up to the size of the version (116, 120, 120
    /// or 200 bytes) is reserved, the last two bytes hold the header checksum. A sample's value is
    /// (raw - <see cref="Offset"/>) * <see cref="ScalingFactor"/>.
    /// </summary>
    [CLSCompliant(false)]
    public class NhMeasurementDataBinaryHeader : BinaryHeaderBase
    {
        public NhMeasurementDataBinaryHeader()
        {
            SampleType = Sample.DataFloat32;
            Compression = Compression.NoCompression;
            ScalingFactor = 1.0;
            OrderDomainFilterDelayRevolutions = float.NaN;
        }

        public Guid UuidMeasurement { get; set; }

        public Guid UuidConfig { get; set; }

        public Guid Unit { get; set; }

        /// <summary>When the measurement was taken (SmartProduct ticks).</summary>
        public long TimeStampInMicroseconds { get; set; }

        public SignalType SignalType { get; set; }

        public Sample SampleType { get; set; }

        public int SampleCount { get; set; }

        public Compression Compression { get; set; }

        /// <summary>XOR checksum of the stored samples.</summary>
        public ushort CheckSumData { get; set; }

        /// <summary>Length of the stored samples in bytes.</summary>
        public int ByteCount { get; set; }

        public double ScalingFactor { get; set; }

        public double Offset { get; set; }

        /// <summary>Distance of two samples (seconds, revolutions or hertz).</summary>
        public double DeltaX { get; set; }

        public float RotationalFrequency { get; set; }

        /// <summary>Time stamp of the first sample (SmartProduct ticks; version 4 only).</summary>
        public long TimeStampFirstSampleInMicroseconds { get; set; }

        /// <summary>Delay of the order domain filter in revolutions (version 4 only, NaN otherwise).</summary>
        public float OrderDomainFilterDelayRevolutions { get; set; }

        protected override ushort DefaultVersion => (ushort)MeasurementDataHeaderVersion.MeasurementDataHeaderVersionV4;

        protected override int SizeOf(ushort version)
        {
            return DataFormatConstants.GetMeasurementDataHeaderSizeForSpecificVersion((MeasurementDataHeaderVersion)version);
        }

        protected override void ReadFields(BinaryReader reader)
        {
            UuidMeasurement = ReadGuid(reader);
            UuidConfig = ReadGuid(reader);
            Unit = ReadGuid(reader);
            TimeStampInMicroseconds = reader.ReadInt64();
            SignalType = (SignalType)reader.ReadUInt16();
            SampleType = (Sample)reader.ReadUInt16();
            SampleCount = reader.ReadInt32();
            Compression = (Compression)reader.ReadUInt16();
            CheckSumData = reader.ReadUInt16();
            ByteCount = reader.ReadInt32();
            ScalingFactor = reader.ReadDouble();
            Offset = reader.ReadDouble();
            DeltaX = reader.ReadDouble();
            RotationalFrequency = reader.ReadSingle();
            if (Version >= (ushort)MeasurementDataHeaderVersion.MeasurementDataHeaderVersionV4)
            {
                TimeStampFirstSampleInMicroseconds = reader.ReadInt64();
                OrderDomainFilterDelayRevolutions = reader.ReadSingle();
            }
            else
            {
                TimeStampFirstSampleInMicroseconds = TimeStampInMicroseconds;
                OrderDomainFilterDelayRevolutions = float.NaN;
            }
        }

        protected override void WriteFields(BinaryWriter writer)
        {
            WriteGuid(writer, UuidMeasurement);
            WriteGuid(writer, UuidConfig);
            WriteGuid(writer, Unit);
            writer.Write(TimeStampInMicroseconds);
            writer.Write((ushort)SignalType);
            writer.Write((ushort)SampleType);
            writer.Write(SampleCount);
            writer.Write((ushort)Compression);
            writer.Write(CheckSumData);
            writer.Write(ByteCount);
            writer.Write(ScalingFactor);
            writer.Write(Offset);
            writer.Write(DeltaX);
            writer.Write(RotationalFrequency);
            if (Version >= (ushort)MeasurementDataHeaderVersion.MeasurementDataHeaderVersionV4)
            {
                writer.Write(TimeStampFirstSampleInMicroseconds);
                writer.Write(OrderDomainFilterDelayRevolutions);
            }
        }
    }
}
