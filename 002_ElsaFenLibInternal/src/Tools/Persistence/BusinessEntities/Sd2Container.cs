using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    /// <summary>
    /// The sd2 container: the binary data (time signals) of measurements. Each payload is the
    /// byte content of one measurement's <see cref="NhBinaryData"/>; its footer entry
    /// (<see cref="Sd2HeaderElement"/>) holds the measurement's identity, and the footer is sorted
    /// by the measurement's CurrentUuid.
    /// </summary>
    [CLSCompliant(false)]
    public class Sd2Container : DirectAccessContainer, ISd2Container
    {
        private const int CheckSizeFitsEveryX = 100;

        private readonly List<Sd2HeaderElement> newElements = new List<Sd2HeaderElement>();
        private readonly HashSet<Guid> knownSignals = new HashSet<Guid>();
        private FileStream writeStream;
        private int checkCountdown;

        public Sd2Container(string fileName)
            : base(fileName)
        {
        }

        protected override string Signature => "FISSD2";

        public int Count()
        {
            return GetAllFooterElements().Count;
        }

        public override void BeginUpdate()
        {
            if (Updating)
            {
                return;
            }

            base.BeginUpdate();
            newElements.Clear();
            checkCountdown = 0;
            knownSignals.Clear();
            foreach (var element in FooterHelper.ReadElements<Sd2HeaderElement>(TempFilename))
            {
                knownSignals.Add(element.CurrentUuidField);
            }

            writeStream = new FileStream(Filename, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
        }

        public override void EndUpdate()
        {
            try
            {
                base.EndUpdate();
            }
            finally
            {
                writeStream?.Dispose();
                writeStream = null;
                newElements.Clear();
            }
        }

        /// <summary>
        /// Adds the binary data of <paramref name="signal"/>. Unless <paramref name="doNotCheck"/>
        /// is set, a measurement already in the container is skipped and the drive space is checked.
        /// </summary>
        public void AddTimeSignal(NhMeasurementData signal, bool doNotCheck)
        {
            AddTimeSignal(signal, doNotCheck, null);
        }

        /// <summary>
        /// As <see cref="AddTimeSignal(NhMeasurementData, bool)"/>; with <paramref name="binaryLoader"/>
        /// the bytes are read through it by the measurement's Id instead of from its BinaryData.
        /// </summary>
        public void AddTimeSignal(NhMeasurementData signal, bool doNotCheck, Func<long, byte[]> binaryLoader)
        {
            if (signal == null)
            {
                return;
            }

            if (!Updating)
            {
                throw new InvalidOperationException("Not in update mode!");
            }

            if (!doNotCheck && knownSignals.Contains(signal.CurrentUuid))
            {
                return;
            }

            var bytes = (binaryLoader != null ? binaryLoader(signal.Id) : signal.BinaryData?.BinaryData) ?? new byte[0];
            if (!doNotCheck && !SpaceLeftFor((ulong)bytes.Length))
            {
                throw new IOException($"The time signal does not fit on the drive of {Filename}");
            }

            var delimiter = System.Text.Encoding.ASCII.GetBytes(PayloadDelimiter);
            writeStream.Seek((long)TimeSignalListPosition, SeekOrigin.Begin);
            writeStream.Write(delimiter, 0, delimiter.Length);
            var offset = TimeSignalListPosition + (ulong)delimiter.Length;
            writeStream.Write(bytes, 0, bytes.Length);
            TimeSignalListPosition = offset + (ulong)bytes.Length;

            newElements.Add(new Sd2HeaderElement(signal.CurrentUuid, signal.JobDataGuid, signal.MeasurementConfigGuid,
                                                 signal.BinaryData?.CurrentUuid ?? signal.BinaryDataGuid, signal.TimeStamp,
                                                 signal.SavedByAlarmStatusChange, offset, (ulong)bytes.Length));
            knownSignals.Add(signal.CurrentUuid);
        }

        public bool AlreadyInContainer(Sd2HeaderElement element)
        {
            if (Updating)
            {
                return knownSignals.Contains(element.CurrentUuidField);
            }

            return GetAllFooterElements().Any(known => known.CurrentUuidField == element.CurrentUuidField);
        }

        public List<Sd2HeaderElement> GetHeaderEntries(DateTime startDate, DateTime endDate)
        {
            return GetAllFooterElements()
                   .Where(element => element.Deleted == 0 && element.TimeStamp >= startDate && element.TimeStamp <= endDate)
                   .ToList();
        }

        public List<Sd2HeaderElement> GetAllFooterElements()
        {
            if (string.IsNullOrEmpty(Filename) || !File.Exists(Filename))
            {
                return new List<Sd2HeaderElement>();
            }

            CheckCanLoadData();
            using (var stream = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return FooterHelper.ReadElements<Sd2HeaderElement>(stream, (long)TimeSignalListPosition);
            }
        }

        /// <summary>
        /// The signals of the measurement <paramref name="identifier"/> (null when it is not in the
        /// container) with their footer entries.
        /// </summary>
        public List<T> GetTimeSignals<T>(Guid identifier, out List<Sd2HeaderElement> headerInfos) where T : class
        {
            headerInfos = GetAllFooterElements().Where(element => element.Deleted == 0 && element.CurrentUuidField == identifier).ToList();
            if (headerInfos.Count == 0)
            {
                headerInfos = null;
                return null;
            }

            return headerInfos.Select(Create<T>).ToList();
        }

        public T GetFirstTimeSignal<T>(Guid identifier) where T : class
        {
            return GetTimeSignals<T>(identifier, out _)?.FirstOrDefault();
        }

        public List<T> GetEntries<T>(DateTime startDate, DateTime endDate)
        {
            return GetHeaderEntries(startDate, endDate).Select(Create<T>).ToList();
        }

        public byte[] GetData(Sd2HeaderElement element)
        {
            using (var stream = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var memory = new MemoryStream())
            {
                FooterHelper.CopyBytes(stream, element.Offset, element.Size, memory);
                return memory.ToArray();
            }
        }

        protected override void Combine()
        {
            var oldElements = FooterHelper.ReadElements<Sd2HeaderElement>(TempFilename);
            var merged = FooterHelper.Merge(oldElements, newElements, (x, y) => x.CurrentUuidField.CompareTo(y.CurrentUuidField));
            var stream = writeStream ?? new FileStream(Filename, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                FooterHelper.WriteFooter(this, stream, TimeSignalListPosition, merged);
            }
            finally
            {
                if (stream != writeStream)
                {
                    stream.Dispose();
                }
            }
        }

        protected override void SortHeaderElements()
        {
            var sorted = newElements.OrderBy(element => element.CurrentUuidField).ToList();
            newElements.Clear();
            newElements.AddRange(sorted);
        }

        private bool SpaceLeftFor(ulong size)
        {
            if (checkCountdown > 0)
            {
                checkCountdown--;
                return true;
            }

            checkCountdown = CheckSizeFitsEveryX - 1;
            return FileSizeFitsOnDrive(Directory.GetDirectoryRoot(Path.GetFullPath(Filename)), size * CheckSizeFitsEveryX, CheckSizeFitsEveryX);
        }

        /// <summary>
        /// The measurement of a footer entry with its binary data, as <typeparamref name="T"/>
        /// (an NhMeasurementData, NhBinaryData or byte[]).
        /// </summary>
        private T Create<T>(Sd2HeaderElement element)
        {
            var binary = new NhBinaryData { BinaryData = GetData(element) };
            if (element.BinaryDataUuid.HasValue)
            {
                binary.CurrentUuid = element.BinaryDataUuid.Value;
            }

            object result;
            if (typeof(T).IsAssignableFrom(typeof(NhMeasurementData)))
            {
                result = new NhMeasurementData
                {
                    CurrentUuid = element.CurrentUuidField,
                    JobDataGuid = element.JobDataField,
                    MeasurementConfigGuid = element.MeasurementConfig,
                    TimeStamp = element.TimeStamp,
                    SavedByAlarmStatusChange = element.SavedByAlarmStatusChange,
                    BinaryData = binary,
                };
            }
            else if (typeof(T).IsAssignableFrom(typeof(NhBinaryData)))
            {
                result = binary;
            }
            else if (typeof(T) == typeof(byte[]))
            {
                result = binary.BinaryData;
            }
            else
            {
                throw new NotSupportedException($"An sd2 container holds no {typeof(T).Name}");
            }

            return (T)result;
        }
    }
}
