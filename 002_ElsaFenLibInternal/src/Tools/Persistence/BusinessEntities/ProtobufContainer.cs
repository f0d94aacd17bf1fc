using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Tools.Persistence.Enumerations;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    /// <summary>
    /// A direct access container whose payloads are protobuf messages of any length. Derived
    /// containers write a payload during an update at <see cref="DirectAccessContainer.TimeSignalListPosition"/>
    /// (the payload delimiter, then the message) through <see cref="WriteStream"/>, move
    /// TimeSignalListPosition past it and add its header element to <see cref="TimeSignalList"/>;
    /// EndUpdate merges these with the footer of the file, sorted by insert identifier.
    /// </summary>
    [CLSCompliant(false)]
    public abstract class ProtobufContainer : DirectAccessContainer
    {
        private const ulong DefaultPayloadSizeEstimate = 64 * 1024;

        private CachedFooterElements<DirectAccessHeaderElement> cachedFooterElements;
        private string cachedFooterElementsFile;
        private int checkCountdown;

        protected ProtobufContainer()
            : this(null, FileMode.OpenOrCreate)
        {
        }

        protected ProtobufContainer(string fileName)
            : this(fileName, FileMode.OpenOrCreate)
        {
        }

        /// <summary>
        /// A container of the file <paramref name="fileName"/>; with <see cref="FileMode.Create"/>
        /// or <see cref="FileMode.Truncate"/> an existing file is replaced at the first update.
        /// </summary>
        protected ProtobufContainer(string fileName, FileMode mode)
            : base(fileName)
        {
            Mode = mode;
        }

        /// <summary>
        /// How the file is opened at the first update.
        /// </summary>
        protected FileMode Mode { get; private set; }

        /// <summary>
        /// The file, open for writing while the container is updating; null otherwise.
        /// </summary>
        protected FileStream WriteStream { get; set; }

        /// <summary>
        /// The header elements of the payloads added in the current update.
        /// </summary>
        protected List<DirectAccessHeaderElement> TimeSignalList { get; } = new List<DirectAccessHeaderElement>();

        /// <summary>
        /// The insert identifiers known to be in the container (those of the file, read at
        /// BeginUpdate, and those added since), for the duplicate checks of derived containers.
        /// </summary>
        protected HashSet<Guid> GuidCache { get; } = new HashSet<Guid>();

        /// <summary>
        /// The footer of the file, read lazily and kept until the file changes.
        /// </summary>
        protected CachedFooterElements<DirectAccessHeaderElement> CachedFooterElements
        {
            get
            {
                if (cachedFooterElements == null || cachedFooterElementsFile != Filename)
                {
                    cachedFooterElements?.Invalidate();
                    cachedFooterElements = new CachedFooterElements<DirectAccessHeaderElement>(Filename);
                    cachedFooterElementsFile = Filename;
                }

                return cachedFooterElements;
            }
        }

        /// <summary>
        /// Opens the file for writing; an existing file keeps its payloads and footer.
        /// </summary>
        public override void BeginUpdate()
        {
            if (Updating)
            {
                return;
            }

            if ((Mode == FileMode.Create || Mode == FileMode.Truncate || Mode == FileMode.CreateNew) && File.Exists(Filename))
            {
                File.Delete(Filename);
            }

            // Later updates add to what the first one wrote.
            Mode = FileMode.OpenOrCreate;
            CachedFooterElements.Invalidate();
            base.BeginUpdate();
            TimeSignalList.Clear();
            checkCountdown = 0;
            GuidCache.Clear();
            foreach (var element in FooterHelper.ReadElements<DirectAccessHeaderElement>(TempFilename))
            {
                GuidCache.Add(element.InsertIdentifier);
            }

            WriteStream = new FileStream(Filename, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
        }

        /// <summary>
        /// Opens the file for writing in <paramref name="mode"/>: with <see cref="FileMode.Create"/>
        /// or <see cref="FileMode.Truncate"/> an existing file is replaced, with
        /// <see cref="FileMode.OpenOrCreate"/> it keeps its payloads.
        /// </summary>
        public void BeginUpdate(FileMode mode)
        {
            if (!Updating)
            {
                Mode = mode;
            }

            BeginUpdate();
        }

        /// <summary>
        /// Writes the footer and closes the file.
        /// </summary>
        public override void EndUpdate()
        {
            try
            {
                base.EndUpdate();
            }
            finally
            {
                WriteStream?.Dispose();
                WriteStream = null;
                TimeSignalList.Clear();
                CachedFooterElements.Invalidate();
            }
        }

        /// <summary>
        /// Removes the payloads whose footer entries are marked deleted and shrinks the file.
        /// Not allowed while updating.
        /// </summary>
        public virtual void Compact()
        {
            if (Updating)
            {
                throw new InvalidOperationException("Container must not be in update mode!");
            }

            var elements = GetAllFooterElements();
            if (elements.All(element => element.Deleted == 0))
            {
                return;
            }

            var compactFile = Filename + ".compact";
            using (var source = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var target = new FileStream(compactFile, FileMode.Create, FileAccess.ReadWrite))
            {
                FooterHelper.CopyBytes(source, 0, FileHeaderSize, target);
                var kept = new List<DirectAccessHeaderElement>();
                var delimiter = System.Text.Encoding.ASCII.GetBytes(PayloadDelimiter);
                foreach (var element in elements.Where(element => element.Deleted == 0))
                {
                    target.Write(delimiter, 0, delimiter.Length);
                    kept.Add(new DirectAccessHeaderElement(element.InsertIdentifier, element.NumberOfEntries, (ulong)target.Position, element.Size));
                    FooterHelper.CopyBytes(source, element.Offset, element.Size, target);
                }

                FooterHelper.WriteFooter(this, target, (ulong)target.Position, kept);
            }

            File.Delete(Filename);
            File.Move(compactFile, Filename);
            CachedFooterElements.Invalidate();
            ParseHeader();
        }

        /// <summary>
        /// The footer of the file (empty when there is no file).
        /// </summary>
        protected List<DirectAccessHeaderElement> GetAllFooterElements()
        {
            if (string.IsNullOrEmpty(Filename) || !File.Exists(Filename))
            {
                return new List<DirectAccessHeaderElement>();
            }

            if (!Updating)
            {
                ParseHeader();
            }

            using (var stream = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return FooterHelper.ReadElements<DirectAccessHeaderElement>(stream, (long)TimeSignalListPosition);
            }
        }

        /// <summary>
        /// Whether <paramref name="data"/> can be added: false for no data or outside an update,
        /// and false when, checked once every <paramref name="checkEveryX"/> calls, that many
        /// payloads of its estimated size <paramref name="maxSize"/> would not fit on the drive.
        /// </summary>
        protected bool CheckCanAddData<T>(List<T> data, int checkEveryX, out ulong maxSize)
        {
            maxSize = 0;
            if (data == null || data.Count == 0 || !Updating)
            {
                return false;
            }

            maxSize = EstimatedPayloadSize() * (ulong)data.Count;
            if (checkCountdown > 0)
            {
                checkCountdown--;
                return true;
            }

            var everyX = (ulong)Math.Max(1, checkEveryX);
            if (!FileSizeFitsOnDrive(Directory.GetDirectoryRoot(Path.GetFullPath(Filename)), maxSize * everyX, everyX))
            {
                return false;
            }

            checkCountdown = Math.Max(0, checkEveryX - 1);
            return true;
        }

        /// <summary>
        /// Merges the new header elements into the footer of the file and stores its position and hash.
        /// </summary>
        protected override void Combine()
        {
            var oldElements = FooterHelper.ReadElements<DirectAccessHeaderElement>(TempFilename);
            var merged = FooterHelper.Merge(oldElements, TimeSignalList, (x, y) => x.InsertIdentifier.CompareTo(y.InsertIdentifier));
            var stream = WriteStream ?? new FileStream(Filename, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                FooterHelper.WriteFooter(this, stream, TimeSignalListPosition, merged);
            }
            finally
            {
                if (stream != WriteStream)
                {
                    stream.Dispose();
                }
            }
        }

        protected override void SortHeaderElements()
        {
            // Stable, so that entries of one identifier keep the order they were added in.
            var sorted = TimeSignalList.OrderBy(element => element.InsertIdentifier).ToList();
            TimeSignalList.Clear();
            TimeSignalList.AddRange(sorted);
        }

        private ulong EstimatedPayloadSize()
        {
            if (TimeSignalList.Count == 0)
            {
                return DefaultPayloadSizeEstimate;
            }

            var entries = Math.Max(1UL, (ulong)TimeSignalList.Sum(element => (long)Math.Max(1U, element.NumberOfEntries)));
            return Math.Max(1UL, (ulong)TimeSignalList.Sum(element => (decimal)element.Size) / entries);
        }
    }
}
