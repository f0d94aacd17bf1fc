namespace ElsaFen.LibInternal.Basics.Comment
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.IO;

    using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;

    using ProtoBuf;
    #endregion using

    /// <summary>
    /// Defines the <see cref="DatasetCommentContainer" />
    /// </summary>
    [System.CLSCompliant(false)]
    public class DatasetCommentContainer : ProtobufContainer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DatasetCommentContainer"/> class.
        /// </summary>
        public DatasetCommentContainer()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DatasetCommentContainer"/> class.
        /// </summary>
        /// <param name="fileName">The fileName.</param>
        public DatasetCommentContainer(string fileName) : base(fileName)
        {
        }

        /// <summary>
        /// Gets the Signature.
        /// </summary>
        protected override string Signature => "FISVDS";

        /// <summary>
        /// Adds the data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="signalIdentifier">The signal identifier.</param>
        public void AddData(string data, Guid signalIdentifier)
        {
            ulong structSize;
            // The string is wrapped in a list only to reuse the base class size check.
            if (!this.CheckCanAddData(new List<string>() { data }, 1000, out structSize))
            {
                return;
            }

            // The offset skips the delimiter so that LoadData reads the payload directly.
            ulong position = this.TimeSignalListPosition + (ulong)PayloadDelimiter.Length;
            try
            {
                this.WriteStream.Seek((int)this.TimeSignalListPosition, SeekOrigin.Begin);

                // Write Payload delimiter
                this.WriteStream.Write(System.Text.Encoding.ASCII.GetBytes(PayloadDelimiter), 0, PayloadDelimiter.Length);

                // Write the data
                Serializer.Serialize(this.WriteStream, data);

                // Calculate the real structure size of the data (maybe different from calculated size
                structSize = (ulong)this.WriteStream.Position - this.TimeSignalListPosition - (ulong)PayloadDelimiter.Length;

                // The next record starts right after this payload and the delimiter.
                this.TimeSignalListPosition += structSize + (ulong)PayloadDelimiter.Length;
            }
            catch
            {
                // A failed write leaves the stream unusable, so it is dropped before the exception
                // is rethrown.
                this.WriteStream?.Dispose();
                this.WriteStream = null;
                throw;
            }

            DirectAccessHeaderElement element = new DirectAccessHeaderElement(signalIdentifier, 1, position, structSize);

            this.TimeSignalList.Add(element);
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="insertIdentifier">The insert identifier.</param>
        /// <returns></returns>
        public string GetData(Guid insertIdentifier)
        {
            return this.GetData(insertIdentifier, out _);
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="insertIdentifier">The insert identifier.</param>
        /// <param name="deleted">The deleted flags.</param>
        /// <returns>Dataset.</returns>
        public string GetData(Guid insertIdentifier, out List<bool> deleted)
        {
            // Check whether this time signal can be loaded
            this.CheckCanLoadData();

            List<string> result = new List<string>();
            deleted = new List<bool>();

            List<DirectAccessHeaderElement> allElements = this.GetHeaderResult(insertIdentifier, out bool success);
            if (success)
            {
                foreach (DirectAccessHeaderElement element in allElements)
                {
                    result.Add(this.LoadData(element));
                    deleted.Add(element.Deleted > 0);
                }
            }
            else
            {
                deleted = new List<bool> { false };
            }

            // Only the first match is returned. When nothing matches, null is returned.
            return result.Count > 0 ? result[0] : null;
        }

        /// <summary>
        /// Returns every comment not marked deleted, keyed by insert identifier. A second live
        /// entry with the same identifier makes Add throw.
        /// </summary>
        public Dictionary<Guid, string> GetAllComments()
        {
            Dictionary<Guid, string> resultList = new Dictionary<Guid, string>();

            FileInfo fi = new FileInfo(this.Filename);

            // Only read if file exists and not contains only the header and container infos
            if (File.Exists(this.Filename) && fi.Length > 34)
            {
                foreach (DirectAccessHeaderElement element in this.GetAllFooterElements())
                {
                    if (element.Deleted == 0)
                    {
                        string data = this.LoadData(element);
                        resultList.Add(element.InsertIdentifier, data);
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
            // The header buffer is capped at 84000 bytes.
            byte[] buffer = new byte[Math.Min(GetSize(Filename) - (ulong)this.TimeSignalListPosition, 84000ul)];

            found = false;
            bool foundAny = false;
            bool done = false;

            using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read))
            {
                using (MemoryStream workerStream = new MemoryStream())
                {
                    fs.Seek((long)this.TimeSignalListPosition, SeekOrigin.Begin);

                    int bytesRead;
                    while ((bytesRead = fs.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // Write all available data
                        long parsePosition = workerStream.Position;
                        workerStream.Write(buffer, 0, bytesRead);

                        // Read elements from buffer
                        workerStream.Seek(parsePosition, SeekOrigin.Begin);

                        // Matching headers are expected to be contiguous; reading stops at the
                        // first non-match after a match.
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
                            // found is forced true after an early stop, because the last header
                            // read did not match.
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
        /// <returns>The comment text.</returns>
        private string LoadData(DirectAccessHeaderElement element)
        {
            string result;

            using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read))
            {
                fs.Seek((long)element.Offset, SeekOrigin.Begin);

                using (MemoryStream ms = new MemoryStream((int)element.Size))
                {
                    int packageSize = Math.Min((int)element.Size, 10000);

                    // Read data in blocks
                    byte[] workerBuffer = new byte[packageSize];

                    int size = 0;
                    while (size < (int)element.Size)
                    {
                        packageSize = Math.Min(packageSize, (int)element.Size - size);

                        fs.Read(workerBuffer, 0, packageSize);
                        ms.Write(workerBuffer, 0, packageSize);

                        size += packageSize;
                    }

                    // Reset stream position
                    ms.Position = 0;

                    // The payload is parsed as a protobuf string.
                    result = Serializer.Deserialize<string>(ms);
                }
            }

            return result;
        }
    }
}
