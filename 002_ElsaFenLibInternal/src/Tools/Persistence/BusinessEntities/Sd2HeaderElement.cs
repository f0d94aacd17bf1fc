using System;
using System.Runtime.InteropServices;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    /// <summary>
    /// One entry of the footer of an sd2 container: where the binary data of one measurement
    /// (time signal) stand in the file, and the measurement's identity. Packed without padding so
    /// that it is read and written with <see cref="StructReaderWriter"/>; the time stamp is kept
    /// as <see cref="DateTime.ToBinary"/> (ticks and kind) and the optional GUIDs as
    /// <see cref="Guid.Empty"/> when missing, because DateTime and Nullable cannot be marshalled.
    /// </summary>
    [CLSCompliant(false)]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Sd2HeaderElement
    {
        /// <summary>The CurrentUuid of the measurement (the key the footer is sorted by).</summary>
        public readonly Guid CurrentUuidField;

        private readonly Guid jobData;
        private readonly Guid measurementConfig;
        private readonly Guid binaryData;
        private readonly long timeStamp;
        private readonly byte savedByAlarmStatusChange;

        /// <summary>Offset of the binary data in the file (just after the payload delimiter).</summary>
        public readonly ulong Offset;

        /// <summary>Length of the binary data in bytes.</summary>
        public readonly ulong Size;

        /// <summary>Nonzero marks the entry deleted.</summary>
        public byte Deleted;

        public Sd2HeaderElement(Guid currentUuid, Guid? jobData, Guid? measurementConfig, Guid? binaryData,
                                DateTime timeStamp, bool savedByAlarmStatusChange, ulong offset, ulong size)
        {
            CurrentUuidField = currentUuid;
            this.jobData = jobData ?? Guid.Empty;
            this.measurementConfig = measurementConfig ?? Guid.Empty;
            this.binaryData = binaryData ?? Guid.Empty;
            this.timeStamp = timeStamp.ToBinary();
            this.savedByAlarmStatusChange = savedByAlarmStatusChange ? (byte)1 : (byte)0;
            Offset = offset;
            Size = size;
            Deleted = 0;
        }

        /// <summary>The measurement's job data, or null.</summary>
        public Guid? JobDataField => jobData == Guid.Empty ? (Guid?)null : jobData;

        /// <summary>The measurement's configuration, or null.</summary>
        public Guid? MeasurementConfig => measurementConfig == Guid.Empty ? (Guid?)null : measurementConfig;

        /// <summary>The CurrentUuid of the measurement's binary data, or null.</summary>
        public Guid? BinaryDataUuid => binaryData == Guid.Empty ? (Guid?)null : binaryData;

        /// <summary>When the measurement was taken (with the kind it was stored with).</summary>
        public DateTime TimeStamp => DateTime.FromBinary(timeStamp);

        /// <summary>Whether the measurement was saved because an alarm status changed.</summary>
        public bool SavedByAlarmStatusChange => savedByAlarmStatusChange != 0;
    }
}
