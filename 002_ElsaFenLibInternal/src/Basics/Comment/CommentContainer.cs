namespace ElsaFen.LibInternal.Basics.Comment
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;

    using ProtoBuf;

    /// <summary>
    /// Defines the <see cref="CommentContainer" />
    /// </summary>
    [System.CLSCompliant(false)]
    public class CommentContainer : ProtobufContainer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommentContainer"/> class.
        /// </summary>
        public CommentContainer()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommentContainer"/> class.
        /// </summary>
        /// <param name="fileName">The fileName.</param>
        public CommentContainer(string fileName) : base(fileName)
        {
        }

        /// <summary>
        /// Gets the Signature.
        /// </summary>
        protected override string Signature => "FISVCF";

        /// <summary>
        /// Remove an item
        /// </summary>
        /// <param name="signal">The signal.</param>
        /// <param name="commentId">The comment identifier.</param>
        /// <exception cref="System.Exception">Not in update mode!</exception>
        public void DeleteItem(Guid signal, Guid commentId)
        {
            // Deletion only flips a flag in the header list being built, so it requires an open
            // update session.
            if (!Updating)
            {
                throw new Exception("Not in update mode!");
            }

            // Only the temporary file written during the update is searched; headers already in
            // the main file are not marked here.
            if (File.Exists(this.TempFilename))
            {
                // read footer elements until the one is found
                bool found = false;
                using (FileStream temporary = new FileStream(this.TempFilename, FileMode.Open, FileAccess.ReadWrite))
                {
                    while (temporary.Position < temporary.Length && !found)
                    {
                        // The start position is kept so the changed header can be written back
                        // over itself in place.
                        long headerStart = temporary.Position;
                        DirectAccessHeaderElement head = StructReaderWriter.ReadStruct<DirectAccessHeaderElement>(temporary);
                        if (head.InsertIdentifier == signal)
                        {
                            // LoadData reads from Filename using the header's offset, so the
                            // comment must already be present in the main file.
                            if (this.LoadData(head).Guid == commentId)
                            {
                                found = true;
                                // The record stays in the file; only Compact drops records whose
                                // Deleted flag is above zero.
                                head.Deleted = 1;
                                temporary.Position = headerStart;
                                byte[] bufferStruct = StructReaderWriter.RawSerialize(head);
                                temporary.Write(bufferStruct, 0, bufferStruct.Length);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes all items which have been marked as deleted
        /// </summary>
        public override void Compact()
        {
            // The base class runs its own compaction before the comments are copied, so the footer
            // read below reflects that state.
            base.Compact();

            // Compact the comment container
            string path = Filename + ".tmp";
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            // Create the new container
            CommentContainer temporary = new CommentContainer(path);
            // Surviving records are written to a new container beside the original and then
            // swapped in, so a failure part way leaves the original file intact.
            temporary.BeginUpdate();

            // Get all elements
            foreach (DirectAccessHeaderElement element in GetAllFooterElements())
            {
                // Only insert data of elements, that have not been marked as deleted
                if (element.Deleted <= 0)
                {
                    // Get the data
                    CommentItem data = this.LoadData(element);

                    // Add the data to the temporary container
                    List<CommentItem> addList = new List<CommentItem> { data };
                    // Each record is added on its own under its original insert identifier, which
                    // keeps the signal grouping used by GetHeaderResult.
                    temporary.AddData(addList, element.InsertIdentifier);
                }
            }

            temporary.EndUpdate();

            // Replace the original container with the temporary one
            File.Replace(path, Filename, null);
            // Offsets have changed after the file swap, so any cached footer would point at the
            // wrong bytes.
            this.CachedFooterElements.Invalidate();
        }

        /// <summary>
        /// Adds the data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="signalIdentifier">The signal identifier.</param>
        public void AddData(List<CommentItem> data, Guid signalIdentifier)
        {
            ulong structSize;
            // If the base check refuses the data, nothing is written and the call returns without
            // an error.
            if (!this.CheckCanAddData(data, 1000, out structSize))
            {
                return;
            }

            foreach (var item in data)
            {
                // The header offset skips the delimiter, so LoadData starts reading at the
                // serialized payload itself.
                ulong position = this.TimeSignalListPosition + (ulong)PayloadDelimiter.Length;
                try
                {
                    // The cast to int limits write positions to about 2 GB.
                    this.WriteStream.Seek((int)this.TimeSignalListPosition, SeekOrigin.Begin);

                    // Write Payload delimiter
                    this.WriteStream.Write(System.Text.Encoding.ASCII.GetBytes(PayloadDelimiter), 0, PayloadDelimiter.Length);

                    // Write the data
                    Serializer.Serialize(this.WriteStream, item);

                    // Calculate the real structure size of the data (maybe different from calculated size
                    structSize = (ulong)this.WriteStream.Position - this.TimeSignalListPosition - (ulong)PayloadDelimiter.Length;

                    // The next record starts right after this one. For example, with a 6-byte
                    // delimiter at position 100 and a 40-byte payload, the next record starts at
                    // 146.
                    this.TimeSignalListPosition += structSize + (ulong)PayloadDelimiter.Length;
                }
                catch
                {
                    // The stream state is unknown after a failed write, so it is dropped; later
                    // writes then need a new update session.
                    this.WriteStream?.Dispose();
                    this.WriteStream = null;
                    throw;
                }

                // The header records the measured size, not the estimate from CheckCanAddData.
                DirectAccessHeaderElement element = new DirectAccessHeaderElement(signalIdentifier, 1, position, structSize);
                this.TimeSignalList.Add(element);
            }
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="insertIdentifier">The insert identifier.</param>
        /// <returns></returns>
        public List<CommentItem> GetData(Guid insertIdentifier)
        {
            return this.GetData(insertIdentifier, out _);
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="insertIdentifier">The insert identifier.</param>
        /// <param name="deleted">The deleted flags.</param>
        /// <returns>Dataset.</returns>
        public List<CommentItem> GetData(Guid insertIdentifier, out List<bool> deleted)
        {
            // Check whether this time signal can be loaded
            this.CheckCanLoadData();

            // An identifier that is not found gives an empty list together with a single false
            // deleted flag.
            List<CommentItem> result = new List<CommentItem>();
            deleted = new List<bool>();

            List<DirectAccessHeaderElement> allElements = this.GetHeaderResult(insertIdentifier, out bool success);
            if (success)
            {
                foreach (DirectAccessHeaderElement element in allElements)
                {
                    result.Add(this.LoadData(element));
                    // Deleted records are returned as well; the parallel flag list lets callers
                    // filter them.
                    deleted.Add(element.Deleted > 0);
                }
            }
            else
            {
                deleted = new List<bool> { false };
            }

            return result;
        }

        /// <summary>
        /// Gets all comments.
        /// </summary>
        /// <returns></returns>
        public List<CommentItem> GetAllComments()
        {
            List<CommentItem> resultList = new List<CommentItem>();

            // FileInfo is only used for the size check after File.Exists, so a missing file never
            // reaches Length.
            FileInfo fi = new FileInfo(this.Filename);

            // Only read if file exists and not contains only the header and container infos
            if (File.Exists(this.Filename) && fi.Length > 34)
            {
                // Only records with Deleted exactly 0 are returned here.
                foreach (DirectAccessHeaderElement element in this.GetAllFooterElements())
                {
                    if (element.Deleted == 0)
                    {
                        CommentItem data = this.LoadData(element);
                        resultList.Add(data);
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// Gets the header result.
        /// </summary>
        /// <param name="insertIdentifier">The insert identifier.</param>
        /// <param name="found">if set to <c>true</c> [found].</param>
        /// <returns>DirectAccessHeaderElement.</returns>
        private List<DirectAccessHeaderElement> GetHeaderResult(Guid insertIdentifier, out bool found)
        {
            List<DirectAccessHeaderElement> resultList = new List<DirectAccessHeaderElement>();
            // The read buffer is capped at 84000 bytes.
            byte[] buffer = new byte[Math.Min(GetSize(Filename) - (ulong)this.TimeSignalListPosition, 84000ul)];

            found = false;
            bool foundAny = false;
            bool done = false;

            using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read))
            {
                using (MemoryStream workerStream = new MemoryStream())
                {
                    // The header list is read from TimeSignalListPosition, where the payload area
                    // ends.
                    fs.Seek((long)this.TimeSignalListPosition, SeekOrigin.Begin);

                    int bytesRead;
                    while ((bytesRead = fs.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // Write all available data
                        long parsePosition = workerStream.Position;
                        workerStream.Write(buffer, 0, bytesRead);

                        // Read elements from buffer
                        workerStream.Seek(parsePosition, SeekOrigin.Begin);

                        // Matching headers are expected to sit next to each other; the first
                        // non-match after a match ends the search.
                        while (workerStream.Position < workerStream.Length && !done)
                        {
                            // Read the header element
                            DirectAccessHeaderElement headerElement = StructReaderWriter.ReadStruct<DirectAccessHeaderElement>(workerStream);

                            // Get identifier
                            found = headerElement.InsertIdentifier.Equals(insertIdentifier);

                            if (found)
                            {
                                resultList.Add(headerElement);
                                foundAny = true;
                            }
                            else if (foundAny)
                            {
                                // We already found something, but it is finished now
                                done = true;
                            }
                        }

                        if (done)
                        {
                            // Set so that found is true after an early stop, even though the last
                            // header read did not match.
                            found = true;
                            break;
                        }
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>The comment item.</returns>
        private CommentItem LoadData(DirectAccessHeaderElement element)
        {
            CommentItem result;

            using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read))
            {
                // Offset points at the payload after the delimiter, as set in AddData.
                fs.Seek((long)element.Offset, SeekOrigin.Begin);

                using (MemoryStream ms = new MemoryStream((int)element.Size))
                {
                    // The data is read in blocks of at most 10000 bytes.
                    int packageSize = Math.Min((int)element.Size, 10000);

                    // Read data in blocks
                    byte[] workerBuffer = new byte[packageSize];

                    int size = 0;
                    while (size < (int)element.Size)
                    {
                        // The last block is trimmed so that no more than Size bytes are read.
                        packageSize = Math.Min(packageSize, (int)element.Size - size);

                        fs.Read(workerBuffer, 0, packageSize);
                        ms.Write(workerBuffer, 0, packageSize);

                        size += packageSize;
                    }

                    // Reset stream position
                    ms.Position = 0;

                    // The payload is parsed as a protobuf CommentItem and must match that
                    // contract.
                    result = Serializer.Deserialize<CommentItem>(ms);
                }
            }

            return result;
        }
    }
}
