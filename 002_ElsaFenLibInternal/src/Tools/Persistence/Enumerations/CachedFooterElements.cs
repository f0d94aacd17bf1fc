/*
 * Reads fixed-size structs one after another from a file, starting at a byte offset, and caches
 * each one as it is read. CachedFooterElements keeps one enumerable per offset. It rebuilds that
 * enumerable when the offset changes or when a hash of the file's length and last write time
 * changes. The enumerable opens the file lazily and reads only as far as the highest index asked
 * for. It runs the optional post-deserialize callback on each element and closes the stream once
 * less than one whole struct remains. Enumerators walk indices through Read and GetOrRead, so
 * every enumeration shares the same cached list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.Persistence.Enumerations
{
    public class CachedFooterElements<TElement> where TElement : struct
    {
        private readonly string filename;
        private readonly CachedFooterElementPostDeserialize<TElement> onDeserialized;
        private CachedFooterElementsEnumerable<TElement> enumerable;
        private int lastHash;
        /// <summary>
        /// The value -1, together with the null enumerable, makes the first Get always build.
        /// </summary>
        private long lastStartPosition = -1;

        public CachedFooterElements(string filename, CachedFooterElementPostDeserialize<TElement> onDeserialized = null)
        {
            this.filename = filename;
            this.onDeserialized = onDeserialized;
        }

        public ICachedFooterElementsEnumerable<TElement> Get(long startPosition)
        {
            if (CacheNeedsToBeRebuilt(startPosition))
            {
                // The old stream is closed before it is replaced, so its file handle is not left
                // open.
                if (enumerable != null) enumerable.Close();
                enumerable = new CachedFooterElementsEnumerable<TElement>(filename, startPosition, onDeserialized);
                lastStartPosition = startPosition;
                // Records the current file hash, so the next Get with the same offset rebuilds
                // only if the file has changed since.
                CheckAndUpdateFileHash();
            }
            return enumerable;
        }

        public void Invalidate()
        {
            if (enumerable != null) enumerable.Close();
            enumerable = null;
        }

        private bool CacheNeedsToBeRebuilt(long startPosition)
        {
            if (startPosition != lastStartPosition || enumerable == null) return true;
            // This check has a side effect: it stores the new hash. It runs only when the offset
            // and the enumerable are unchanged.
            if (CheckAndUpdateFileHash()) return true;
            return false;
        }

        private bool CheckAndUpdateFileHash()
        {
            var fileInfo = new FileInfo(filename);
            // A missing file never triggers a rebuild through the hash, and lastHash keeps its old
            // value.
            if (!fileInfo.Exists) return false;
            // A change in length or in last write time normally changes this combined value.
            var hash = (fileInfo.Length.GetHashCode() * 397) ^ fileInfo.LastWriteTimeUtc.GetHashCode();
            if (hash != lastHash)
            {
                lastHash = hash;
                return true;
            }
            return false;
        }
    }

    public class CachedFooterElementsEnumerable<TElement> : ICachedFooterElementsEnumerable<TElement>
        where TElement : struct
    {
        private readonly List<TElement> elements = new List<TElement>();
        private readonly string filename;
        private readonly CachedFooterElementPostDeserialize<TElement> onDeserialized;
        private readonly long startPosition;
        private readonly object locker = new object();
        private bool hasBeenReadToEnd;
        private FileStream stream;

        public CachedFooterElementsEnumerable(string filename, long startPosition, CachedFooterElementPostDeserialize<TElement> onDeserialized)
        {
            this.filename = filename;
            this.startPosition = startPosition;
            this.onDeserialized = onDeserialized;
        }

        public int Count
        {
            get
            {
                var info = new FileInfo(filename);
                // Uses the current file length, not the cached list. For example, length 1000,
                // start 200 and a 16-byte struct give 50. Trailing partial bytes are dropped by
                // integer division.
                return (int)((info.Length - startPosition)/Marshal.SizeOf(typeof(TElement)));
            }
        }

        public IEnumerator<TElement> GetEnumerator()
        {
            // Once the file has been read to the end, enumeration uses only the cached list and no
            // file access.
            if (hasBeenReadToEnd) return elements.GetEnumerator();
            if (!File.Exists(filename)) return Enumerable.Empty<TElement>().GetEnumerator();
            return new CachedFooterElementsEnumerator<TElement>(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public TElement GetOrRead(int index)
        {
            Read(index);
            // An index past the last element gives default(TElement), not an exception.
            return index < elements.Count ? elements[index] : default(TElement);
        }

        public bool Read(int index)
        {
            // Indices that are already cached are answered without any I/O.
            if (index < elements.Count) return true;
            if (hasBeenReadToEnd) return false;
            ReadUntil(index);
            return index < elements.Count;
        }

        public void Close()
        {
            if (stream == null) return;
            // The second null check inside the lock keeps two callers from disposing the same
            // stream twice.
            lock (locker)
            {
                if (stream == null) return;
                stream.Dispose();
                stream = null;
            }
        }

        /// <summary>
        /// Reads one struct at a time until the index is cached or the data runs out. The cached
        /// count therefore always equals the number of structs consumed since startPosition.
        /// </summary>
        private void ReadUntil(int index)
        {
            OpenFile();
            while (index >= elements.Count)
            {
                if (!HasMoreElements())
                {
                    HasBeenReadToEnd();
                    return;
                }
                if (stream != null)
                {
                    var element = StructReaderWriter.ReadStruct<TElement>(stream);
                    if (onDeserialized != null)
                    {
                        onDeserialized(ref element);
                    }
                    elements.Add(element);
                }
                // Checking again after each read marks the end and closes the file as soon as the
                // last whole struct is consumed.
                if (!HasMoreElements())
                {
                    HasBeenReadToEnd();
                    return;
                }
            }
        }

        private void HasBeenReadToEnd()
        {
            hasBeenReadToEnd = true;
            Close();
        }

        private bool HasMoreElements()
        {
            lock (locker)
            {
                // True only if at least one full struct still fits. A shorter tail is ignored.
                return stream.Length - stream.Position >= Marshal.SizeOf(typeof(TElement));
            }
        }

        private void OpenFile()
        {
            if (this.stream != null) return;

            lock (locker)
            {
                if (this.stream != null) return;
                stream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                // Skips elements that are already cached, so reopening after Close resumes in the
                // right place. For example, start 200, 3 cached and a 16-byte struct seek to 248.
                stream.Seek(startPosition + (elements.Count*Marshal.SizeOf(typeof(TElement))), SeekOrigin.Begin);
            }
        }
    }

    public class CachedFooterElementsEnumerator<TElement> : IEnumerator<TElement> where TElement : struct
    {
        private readonly CachedFooterElementsEnumerable<TElement> parent;
        private int position;

        public CachedFooterElementsEnumerator(CachedFooterElementsEnumerable<TElement> parent)
        {
            this.parent = parent;
            Reset();
        }

        public TElement Current
        {
            // Before the first MoveNext the position is -1, so Current gives default(TElement).
            get { return position < 0 ? default(TElement) : parent.GetOrRead(position); }
        }

        object System.Collections.IEnumerator.Current
        {
            get { return Current; }
        }

        public void Dispose()
        {
            // Closes the parent's shared stream. A later read on the same parent reopens it at the
            // resume offset.
            parent.Close();
        }

        public bool MoveNext()
        {
            position += 1;
            // Advancing the position makes the parent read lazily up to it. The result is false
            // once the data is exhausted.
            return parent.Read(position);
        }

        public void Reset()
        {
            position = -1;
        }
    }
}
