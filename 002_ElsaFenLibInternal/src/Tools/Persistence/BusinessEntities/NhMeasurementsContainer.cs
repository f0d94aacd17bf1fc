/*
 * Appends lists of measurement details to a protobuf container file and reads them back by insert
 * identifier. AddData writes a delimiter and then the serialized list at the base-class
 * TimeSignalListPosition, moves that position past the payload, and records identifier, count,
 * offset and size as an entry in TimeSignalList. Readers take entries from CachedFooterElements,
 * seek to each entry's offset, copy its bytes into memory, deserialize them and mark timestamps as
 * UTC. GuidCache guards against repeated identifiers, and the capacity check runs only
 * occasionally. EndUpdate clears the footer cache so later reads see new entries.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    [CLSCompliant(false)]
    public class NhMeasurementsContainer : ProtobufContainer, IMeasurementsContainer
    {
        /// <summary>
        /// The counter starts at 1000 and drops by one per checked call; the capacity check runs
        /// when it reaches zero, which is the 1001st checked call, and the counter is then reset.
        /// </summary>
        private const int CheckSizeFitsEveryX = 1000;
        private int checkCounter = CheckSizeFitsEveryX;
        public NhMeasurementsContainer() { }

        public NhMeasurementsContainer(string fileName) : base(fileName) { }

        protected override string Signature => "FISS2C";

        /// <summary>
        /// With doNotCheck true, neither the duplicate check nor the capacity check runs. With it
        /// false, a known identifier returns silently. A new identifier is added to GuidCache
        /// before the capacity check runs.
        /// </summary>
        public void AddData(List<NhMeasurementDataDetails> data, Guid insertIdentifier, bool doNotCheck)
        {
            if (CheckForDuplicates(insertIdentifier, !doNotCheck))
            {
                return;
            }

            if (!doNotCheck && !PerformCheckCanAddData(data: data))
            {
                return;
            }

            // Stamping every element with the identifier ties the stored records to their header
            // entry.
            foreach (var d in data)
            {
                d.MeasurementDataUuid = insertIdentifier;
            }

            // The payload begins right after the ASCII delimiter, whose byte count equals its
            // character count. For example, position 100 and a 4-character delimiter give an
            // offset of 104.
            var startLength = TimeSignalListPosition +
                              (ulong) PayloadDelimiter.Length;

            ulong padding;
            try
            {
                WriteStream.Seek((long) TimeSignalListPosition, SeekOrigin.Begin);
                WriteStream.Write(Encoding.ASCII.GetBytes(PayloadDelimiter), 0, PayloadDelimiter.Length);
                Serializer.Serialize(WriteStream, data);
                // This is the payload's byte size. Continuing the example, if the stream ends at
                // 354, the size is 354 - 100 - 4 = 250, and the next write starts at 354.
                padding = (ulong) WriteStream.Position - TimeSignalListPosition -
                          (ulong) PayloadDelimiter.Length;
                TimeSignalListPosition += padding + (ulong) PayloadDelimiter.Length;
            }
            catch
            {
                WriteStream?.Dispose();
                WriteStream = null;
                throw;
            }
            TimeSignalList.Add(new DirectAccessHeaderElement(insertIdentifier, (uint) data.Count,
                (ulong) startLength,
                padding));
        }

        /// <summary>
        /// Only data.Id is used. The record is rebuilt from the XML that binaryLoader returns for
        /// that Id and stored as a one-element list.
        /// </summary>
        public void AddData(NhMeasurementDataDetails data, Guid insertIdentifier, bool doNotCheck, Func<long, string> binaryLoader)
        {
            var l = new NhMeasurementDataDetails();
            l.FromXml(binaryLoader(data.Id));
            l.MeasurementDataUuid = insertIdentifier;
            AddData(new List<NhMeasurementDataDetails>{l}, insertIdentifier, doNotCheck);
        }

        public bool AlreadyInContainer(Guid elementGuid)
        {
            return GuidCache.Contains(elementGuid);
        }

        /// <summary>
        /// The cache is invalidated after the base update, so the next read fetches the footer
        /// again.
        /// </summary>
        public override void EndUpdate()
        {
            base.EndUpdate();
            CachedFooterElements.Invalidate();
        }

        /// <summary>
        /// This is a lazy iterator. The file is opened at the first MoveNext and stays open until
        /// enumeration ends or the enumerator is disposed. Files of 34 bytes or less yield nothing.
        /// </summary>
        public IEnumerable<KeyValuePair<Guid, List<NhMeasurementDataDetails>>> GetNhData()
        {
            CheckCanLoadData();
            var fileInfo = new FileInfo(Filename);
            if (fileInfo.Length <= 34)
            {
                yield break;
            }

            using (var stream = new FileStream(Filename, FileMode.Open, FileAccess.Read))
            {
                var p = CachedFooterElements.Get((long) TimeSignalListPosition);

                foreach (var element in p)
                {
                    yield return new KeyValuePair<Guid, List<NhMeasurementDataDetails>>(element.InsertIdentifier,
                        LoadNhData(element, stream));
                }
            }
        }

        /// <summary>
        /// Discards the deleted flag; deleted entries are still returned.
        /// </summary>
        public List<NhMeasurementDataDetails> GetNhData(Guid insertIdentifier)
        {
            bool dummy;
            return GetNhData(insertIdentifier, out dummy);
        }

        /// <summary>
        /// The caller owns the stream, which must be readable. The stream is left positioned after
        /// the entry's bytes.
        /// </summary>
        public List<NhMeasurementDataDetails> LoadNhData(DirectAccessHeaderElement element, FileStream stream)
        {
            stream.Seek((long) element.Offset, SeekOrigin.Begin);

            List<NhMeasurementDataDetails> data;
            using (var deserializeStream = new MemoryStream((int) element.Size))
            {
                ReadTheDataStream(element, stream, deserializeStream);
                data = Serializer.Deserialize<List< NhMeasurementDataDetails>>(deserializeStream);
            }

            foreach (var d in data)
            {
                if (d?.Signal?.HeaderInfo != null)
                {
                    // Keeps the tick value and only sets Kind to Utc.
                    d.Signal.HeaderInfo.TimeStamp =
                        new DateTime(d.Signal.HeaderInfo.TimeStamp.Ticks, DateTimeKind.Utc);
                }
            }

            return data;
        }

        /// <summary>
        /// Returns the first entry with a matching identifier, and sets deleted when that entry's
        /// Deleted count is above zero. With no match, the result is an empty list and deleted is
        /// false.
        /// </summary>
        public List<NhMeasurementDataDetails> GetNhData(Guid insertIdentifier, out bool deleted)
        {
            CheckCanLoadData();
            using (var stream = new FileStream(Filename, FileMode.Open, FileAccess.Read))
            {
                var p = CachedFooterElements.Get((long) TimeSignalListPosition);

                foreach (var element in p)
                {
                    if (!element.InsertIdentifier.Equals(insertIdentifier))
                    {
                        continue;
                    }

                    deleted = element.Deleted > 0;
                    return LoadNhData(element, stream);
                }
            }

            deleted = false;
            return new List<NhMeasurementDataDetails>();
        }

        private static void ReadTheDataStream(DirectAccessHeaderElement element, FileStream stream,
            MemoryStream deserializeStream)
        {
            // Copies Size bytes in chunks of at most 10000. For example, a size of 25000 is read
            // as 10000, 10000 and 5000.
            var currentBufSize = Math.Min((int) element.Size, 10000);
            var buf = new byte[currentBufSize];
            var currentSourceBufPos = 0;
            while (currentSourceBufPos < (int) element.Size)
            {
                currentBufSize = Math.Min(currentBufSize, (int) element.Size - currentSourceBufPos);
                stream.Read(buf, 0, currentBufSize);
                deserializeStream.Write(buf, 0, currentBufSize);
                currentSourceBufPos += currentBufSize;
            }

            // Rewinding lets the deserializer read from the start of the copied bytes.
            deserializeStream.Position = 0;
        }

        private bool PerformCheckCanAddData<T>(List<T> data)
        {
            if (checkCounter <= 0)
            {
                ulong estSize;
                if (!CheckCanAddData(data, CheckSizeFitsEveryX, out estSize))
                {
                    return false;
                }
                checkCounter = CheckSizeFitsEveryX;
            }
            else
            {
                checkCounter--;
            }

            return true;
        }

        /// <summary>
        /// Returns true only when checking is on and the identifier is already cached. Otherwise it
        /// returns false, and it caches the identifier when checking is on.
        /// </summary>
        private bool CheckForDuplicates(Guid insertIdentifier, bool doNotAddDuplicate)
        {
            if (doNotAddDuplicate)
            {
                if (AlreadyInContainer(insertIdentifier))
                {
                    return true;
                }

                GuidCache.Add(insertIdentifier);
            }

            return false;
        }
    }
}
