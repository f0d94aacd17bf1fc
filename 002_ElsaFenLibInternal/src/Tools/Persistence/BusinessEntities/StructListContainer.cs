/*
 * Stores lists of marshalled structs in one file and indexes them with a footer of
 * DirectAccessHeaderElement records. During an update, AddData writes an ASCII delimiter and the
 * raw items at TimeSignalListPosition, moves that position past them and queues a header element
 * in TimeSignalList. Combine then rewrites the footer from that position: it merges elements read
 * from TempFilename with the queued ones by InsertIdentifier, truncates the file, stores the
 * footer position at offset 10 and writes a hash so that it ends at offset 34. Readers walk the
 * footer in order (GetFirst, then GetNext), search it for one identifier (GetData) or list it
 * (GetAllFooterElements). Payloads are then fetched through a read stream that is opened lazily
 * and shared. StructReaderWriter converts structs to and from raw bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    /// <summary>
    /// Not CLS-compliant because protected members such as CheckCanAddData expose ulong values.
    /// </summary>
    [CLSCompliant(false)]
    public abstract class StructListContainer : DirectAccessContainer, IDisposable
    {
        protected StructListContainer(string fileName)
            : base(fileName)
        {
        }

        protected StructListContainer()
        {
        }

        /// <summary>
        /// Set by GetFirst and GetNext. It is true once the last footer element has been read, or
        /// when the file is 34 bytes or shorter. It is left out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public bool Eof { get; protected set; }

        /// <summary>
        /// Header elements queued by AddData during the current update. Combine drains them into
        /// the footer, and EndUpdate clears whatever is left.
        /// </summary>
        protected readonly List<DirectAccessHeaderElement> TimeSignalList = new List<DirectAccessHeaderElement>();
        /// <summary>
        /// Batch buffer for Combine, holding at most 1000 elements read from the temp file at a
        /// time.
        /// </summary>
        protected readonly List<DirectAccessHeaderElement> TimeSignalListForSave = new List<DirectAccessHeaderElement>();

        /// <summary>
        /// Byte offset just past the footer element that GetEntry read last; GetNext continues from
        /// here.
        /// </summary>
        private long position;
        /// <summary>
        /// Opened lazily and shared by LoadData, GetData and GetAllFooterElements. It is closed
        /// before any write, because its default FileShare.Read would make opening the file for
        /// writing fail.
        /// </summary>
        private FileStream readStream;
        private bool alreadyCheckedthatDataCanBeLoaded;
        /// <summary>
        /// Countdown of AddData calls left until the next free-space check.
        /// </summary>
        private int addDataCount;

        ~StructListContainer()
        {
            Dispose(false);
        }

        #region Public Methods
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public override void BeginUpdate()
        {
            base.BeginUpdate();
            // The writes of the coming update need the file free of this read handle. Later reads
            // reopen it lazily.
            if (readStream != null)
            {
                readStream.Close();
                readStream = null;
            }
        }

        public List<T> GetFirst<T>(out Guid signalGuid)
        {
            CheckCanLoadData();
            return GetEntry<T>(out signalGuid, true);
        }

        /// <summary>
        /// Only GetFirst runs CheckCanLoadData. GetNext relies on the position left by an earlier
        /// GetFirst or GetNext call.
        /// </summary>
        public List<T> GetNext<T>(out Guid signalGuid)
        {
            return GetEntry<T>(out signalGuid, false);
        }

        public override void EndUpdate()
        {
            base.EndUpdate();
            // Resetting the flag makes the first GetData after the next update check again that
            // data can be loaded.
            TimeSignalList.Clear();
            TimeSignalListForSave.Clear();
            alreadyCheckedthatDataCanBeLoaded = false;
        }

        public List<DirectAccessHeaderElement> GetAllFooterElements()
        {
            var result = new List<DirectAccessHeaderElement>();
            if (File.Exists(Filename))
            {
                CheckCanLoadData();
                if (readStream == null)
                {
                    readStream = new FileStream(Filename, FileMode.Open, FileAccess.Read);
                }
                // Everything from the footer start to the end of the file is read as header
                // elements.
                readStream.Seek((long)(TimeSignalListPosition), SeekOrigin.Begin);
                while (readStream.Position < readStream.Length)
                {
                    var headerElement = StructReaderWriter.ReadStruct<DirectAccessHeaderElement>(readStream);
                    result.Add(headerElement);
                }
            }
            return result;
        }

        public List<T> GetData<T>(Guid insertIdentifier)
        {
            if (!alreadyCheckedthatDataCanBeLoaded)
            {
                CheckCanLoadData();
                alreadyCheckedthatDataCanBeLoaded = true;
            }

            var data = new List<T>();
            var headerElement = default(DirectAccessHeaderElement);
            // The buffer holds up to 84000 bytes of footer, rounded down to a whole number of
            // header elements. For example, with 100 footer bytes and a 32-byte element, it is 96
            // bytes.
            var bufferSize = Math.Min(GetSize(Filename) - TimeSignalListPosition, 84000UL);
            var buffer = new byte[bufferSize - (bufferSize % (ulong)System.Runtime.InteropServices.Marshal.SizeOf(typeof(DirectAccessHeaderElement)))];

            var found = false;
            if (readStream == null)
            {
                readStream = new FileStream(Filename, FileMode.Open, FileAccess.Read);
            }
            using (var memoryStream = new MemoryStream())
            {
                readStream.Seek((long)(TimeSignalListPosition), SeekOrigin.Begin);
                int bytesCopied;
                // Each chunk is appended to the memory stream, and the scan restarts from the
                // start of the collected bytes. It stops at the first element whose
                // InsertIdentifier matches.
                while ((bytesCopied = readStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    memoryStream.Write(buffer, 0, bytesCopied);
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    while ((memoryStream.Position < memoryStream.Length) && (!found))
                    {
                        headerElement = StructReaderWriter.ReadStruct<DirectAccessHeaderElement>(memoryStream);
                        found = headerElement.InsertIdentifier.Equals(insertIdentifier);
                    }
                    if (found)
                        break;
                }
            }

            // An identifier that is not in the footer gives an empty list.
            if (found)
            {
                data = LoadData<T>(headerElement);
            }
            return data;
        }

        public void AddData<T>(List<T> data, Guid insertIdentifier)
        {
            ulong sizeOfPayload;
            if (!CheckCanAddData(data, out sizeOfPayload))
                return;

            // The offset points past the delimiter, which takes one byte per character in ASCII,
            // to the first struct of the block.
            var offset = TimeSignalListPosition + (ulong)PayloadDelimiter.Length;
            var finalHeaderElement = new DirectAccessHeaderElement(insertIdentifier, (uint)data.Count, offset, sizeOfPayload);
            TimeSignalList.Add(finalHeaderElement);

            // The write stream below needs write access, which an open read stream with
            // FileShare.Read would refuse.
            if (readStream != null)
            {
                readStream.Close();
                readStream = null;
            }
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(Filename, FileMode.OpenOrCreate, FileAccess.Write);
                using (var writer = new BinaryWriter(fileStream))
                {
                    // The writer now owns the stream and disposes it. Nulling the local avoids a
                    // second dispose in finally, while finally still disposes the stream if the
                    // BinaryWriter constructor throws.
                    fileStream = null;
                    writer.BaseStream.Seek((long)TimeSignalListPosition, SeekOrigin.Begin);
                    writer.Write(System.Text.Encoding.ASCII.GetBytes(PayloadDelimiter));
                    foreach (var item in data)
                    {
                        writer.Write(StructReaderWriter.RawSerialize(item));
                    }
                    // The next block and the footer start right after this one. For example, 10
                    // items of 16 bytes behind a 4-character delimiter move the position by 164.
                    TimeSignalListPosition += sizeOfPayload + (ulong)PayloadDelimiter.Length;
                }
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Dispose();
                }
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Only explicit disposal closes the read stream; when called from the finalizer, the
        /// stream is left to its own finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && readStream != null)
            {
                readStream.Close();
                readStream = null;
            }
        }

        protected override void Flush()
        {
            // With no queued header elements, the base flush is skipped entirely.
            if (TimeSignalList.Count > 0)
                base.Flush();
        }

        protected override void Combine()
        {
            var sizeOfTempFile = GetSize(TempFilename);
                using (var fileStream = new FileStream(Filename, FileMode.Open, FileAccess.ReadWrite))
                {
                    // The footer is rewritten starting where the last payload ends.
                    fileStream.Seek((long)TimeSignalListPosition, SeekOrigin.Begin);
                    if (!string.IsNullOrEmpty(TempFilename))
                    {
                        using (var memoryStream = new FileStream(TempFilename, FileMode.Open, FileAccess.Read))
                        {
                            // The temp file is read as a plain sequence of header elements, so its
                            // size divided by the element size gives their count.
                            var numElements = sizeOfTempFile / (ulong)System.Runtime.InteropServices.Marshal.SizeOf(typeof(DirectAccessHeaderElement));
                            TimeSignalListForSave.Capacity = (int)Math.Min(1000UL, numElements);
                            for (var i = 0UL; i < numElements + (ulong)TimeSignalList.Count; i++)
                            {
                                TimeSignalListForSave.Clear();
                                while ((TimeSignalListForSave.Count < TimeSignalListForSave.Capacity) && (numElements > 0))
                                {
                                    var headerElement = StructReaderWriter.ReadStruct<DirectAccessHeaderElement>(memoryStream);
                                    TimeSignalListForSave.Add(headerElement);
                                    numElements--;
                                }
                                // Merges the batch with TimeSignalList by InsertIdentifier and
                                // takes the batch element on ties. The output is in ascending
                                // order only if both inputs are.
                                var index = 0;
                                while (index < TimeSignalListForSave.Count)
                                {
                                    if (TimeSignalList.Count > 0)
                                    {
                                        if (TimeSignalListForSave[index].InsertIdentifier.CompareTo(TimeSignalList[0].InsertIdentifier) <= 0)
                                        {
                                            var serializedElement = StructReaderWriter.RawSerialize(TimeSignalListForSave[index]);
                                            fileStream.Write(serializedElement, 0, serializedElement.Length);
                                            index++;
                                        }
                                        else
                                        {
                                            var serializedElement = StructReaderWriter.RawSerialize(TimeSignalList[0]);
                                            fileStream.Write(serializedElement, 0, serializedElement.Length);
                                            TimeSignalList.RemoveAt(0);
                                        }
                                    }
                                    else
                                    {
                                        var serializedElement = StructReaderWriter.RawSerialize(TimeSignalListForSave[index]);
                                        fileStream.Write(serializedElement, 0, serializedElement.Length);
                                        index++;
                                    }
                                }
                            }
                        }
                    }
                    // Queued elements larger than every temp-file element are appended after the
                    // merge.
                    if (TimeSignalList.Count > 0)
                    {
                        for (var index = 0; index < TimeSignalList.Count; index++)
                        {
                            var serializedElement = StructReaderWriter.RawSerialize(TimeSignalList[index]);
                            fileStream.Write(serializedElement, 0, serializedElement.Length);
                        }
                    }
                    // Truncating drops any old footer bytes beyond the new end.
                    fileStream.SetLength(fileStream.Position);
                    // The footer position goes to offset 10 as the 8 bytes from BitConverter.
                    fileStream.Seek(10, SeekOrigin.Begin);
                    var bytes = BitConverter.GetBytes(TimeSignalListPosition);
                    fileStream.Write(bytes, 0, bytes.Length);
                    fileStream.Seek((long)(TimeSignalListPosition), SeekOrigin.Begin);
                    var hashBytes = ComputeHashBytes(fileStream);
                    // The hash is placed so that its last byte sits just before offset 34.
                    fileStream.Seek(34 - hashBytes.Length, SeekOrigin.Begin);
                    fileStream.Write(hashBytes, 0, hashBytes.Length);
                }
        }

        /// <summary>
        /// Returns false without writing for null or empty data. It throws when no update is
        /// running. Otherwise it gives the payload size in bytes.
        /// </summary>
        protected bool CheckCanAddData<T>(List<T> data, out ulong sizeOfPayload)
        {
            if ((data == null) || (data.Count == 0))
            {
                sizeOfPayload = 0;
                return false;
            }
            if (!Updating)
            {
                throw new Exception("Not in update mode!");
            }

            // For example, 10 items of a 16-byte struct give 160 bytes.
            sizeOfPayload = (ulong)data.Count * (ulong)System.Runtime.InteropServices.Marshal.SizeOf(typeof(T));

            // Free space for 100 times the payload is checked on the first call and then on every
            // 101st call. The counter is set to 100 and counted down to 0 by the following calls.
            if (addDataCount == 0)
            {
                if (!FileSizeFitsOnDrive(Directory.GetDirectoryRoot(Filename), sizeOfPayload * 100, 1))
                {
                    throw new Exception("File will not fit on that drive!");
                }
                addDataCount = 100;
            }
            else
            {
                addDataCount--;
            }
            return true;
        }

        protected override void SortHeaderElements()
        {
            // Combine's merge compares by InsertIdentifier, so the order from
            // HeaderElementComparer must agree with it.
            TimeSignalList.Sort(new HeaderElementComparer());
        }

        protected List<T> LoadData<T>(DirectAccessHeaderElement element)
        {
            var data = new List<T>();

            if (readStream == null)
            {
                readStream = new FileStream(Filename, FileMode.Open, FileAccess.Read);
            }
            readStream.Seek((long)element.Offset, SeekOrigin.Begin);
            // The item count is the block size divided by the struct size. For example, 160 bytes
            // of a 16-byte struct give 10 items; any remainder is ignored.
            var numItems = (int)element.Size / System.Runtime.InteropServices.Marshal.SizeOf(typeof(T));
            for (var index = 0; index < numItems; index++)
            {
                var item = StructReaderWriter.ReadStruct<T>(readStream);
                data.Add(item);
            }
            return data;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Reads one footer element through its own short-lived stream, then loads that element's
        /// payload through the shared read stream.
        /// </summary>
        private List<T> GetEntry<T>(out Guid signalGuid, bool fromBeginning)
        {
            DirectAccessHeaderElement headerElement;
            using (var fileStream = new FileStream(Filename, FileMode.Open, FileAccess.Read))
            {
                var f = new FileInfo(Filename);
                // Files of 34 bytes or less are treated as holding no entries.
                if (f.Length <= 34)
                {
                    Eof = true;
                    signalGuid = Guid.Empty;
                    return new List<T>();
                }
                if (fromBeginning)
                {
                    fileStream.Seek((long)TimeSignalListPosition, SeekOrigin.Begin);
                }
                else
                {
                    fileStream.Seek(position, SeekOrigin.Begin);
                }
                headerElement = StructReaderWriter.ReadStruct<DirectAccessHeaderElement>(fileStream);
                position = fileStream.Position;
                // Eof becomes true after the last footer element has been read.
                Eof = (position == fileStream.Length);
            }
            signalGuid = headerElement.InsertIdentifier;
            return LoadData<T>(headerElement);
        }
        #endregion
    }




    /// <summary>
    /// Converts between structs and their raw marshalled bytes, so file layout follows each
    /// struct's marshalled layout.
    /// </summary>
    public static class StructReaderWriter
    {
        public static T ReadStruct<T>(Stream fs)
        {
            // The buffer is sized to the marshalled size of T. Reading starts at the stream's
            // current position, so successive calls walk consecutive structs.
            var buffer = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(T))];
            //firstly read the specified number of bytes needed from fs to buffer array
            fs.Read(buffer, 0, System.Runtime.InteropServices.Marshal.SizeOf(typeof(T)));

            // Pinning keeps the buffer at a fixed address while PtrToStructure copies from it.
            var handle = System.Runtime.InteropServices.GCHandle.Alloc(buffer, System.Runtime.InteropServices.GCHandleType.Pinned);
            //marshal the data (pointer) into our object
            var temp = (T)System.Runtime.InteropServices.Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));

            //free the gc 
            handle.Free();
            return temp;
        }

        public static byte[] RawSerialize(object anything)
        {
            // Marshal.SizeOf on the instance uses its runtime type, so a boxed struct gets a
            // buffer of its own marshalled size.
            var rawdata = new byte[System.Runtime.InteropServices.Marshal.SizeOf(anything)];
             var handle = System.Runtime.InteropServices.GCHandle.Alloc(rawdata, System.Runtime.InteropServices.GCHandleType.Pinned);
            // false because the buffer is new, so there is no old structure content to free first.
            System.Runtime.InteropServices.Marshal.StructureToPtr(anything, handle.AddrOfPinnedObject(), false);
            handle.Free();
            return rawdata;
        }
    }
}
