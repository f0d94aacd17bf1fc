/*
 * Reads one block of trend data from a stream: a binary header first, then a payload whose length
 * is checked against what a seekable stream still holds, verified with an XOR checksum and
 * unpacked according to the header's compression value. ConvertTrendByteArrayToObjects then cuts
 * the unpacked bytes into entries whose size depends on the header version, so it needs the same
 * header that ExtractHeaderAndData filled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Constants;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    public abstract class BaseTrendContainer : IBaseTrendContainer
    {
        /// <summary>
        /// Excluded from XML serialization and settable only from this class or derived ones.
        /// </summary>
        [XmlIgnore]
        public bool Erroneous { get; protected set; }

        public bool ExtractHeaderAndData(Stream stream, ref NhTrendDataBinaryHeader header, ref Byte[] binaryData)
        {
            bool returnEvalutae = header.LoadFromStream(stream);
            if (returnEvalutae)
            {
                // Only a seekable stream can be checked up front: with Length 100, Position 20 and
                // ByteCount 90, the 90 bytes exceed the 80 left and false is returned before
                // reading. A negative ValueCount skips the read and returns the header's load
                // result as it is.
                if (stream.CanSeek && header.ByteCount > stream.Length - stream.Position)
                {
                    returnEvalutae = false;
                }
                else if (header.ValueCount >= 0)
                {
                    Byte[] buffer = new Byte[header.ByteCount];
                    // A single Read counts as success if it yields any byte; ByteCount 0 gives an
                    // empty buffer, Read returns 0, and the block is rejected.
                    returnEvalutae = (stream.Read(buffer, 0, buffer.Length)) > 0;
                    // The XOR checksum is taken over the raw bytes as stored, before any
                    // decompression.
                    returnEvalutae = returnEvalutae && (header.CheckSumData == ChecksumCalculator.XorChecksumAsUShort(buffer));

                    //uncompress, if needed
                    if (returnEvalutae)
                    {
                        // decompressed is filled with the compressed bytes as input and
                        // uncompressed receives the unpacked output; both are disposed when the
                        // switch ends.
                        using (var uncompressed = new MemoryStream())
                        using (var decompressed = new MemoryStream())
                        {
                            switch (header.Compression)
                            {
                                case Compression.NoCompression:
                                    {
                                        binaryData = buffer;
                                        break;
                                    }
                                case Compression.ZLib:
                                    {
                                        StreamingHelper.ConvertByteArrayToStream(buffer, decompressed);
                                        // Rewinding after the fill lets decompression read from
                                        // the start; the output stream is rewound likewise before
                                        // WriteStreamToByteArray copies it out.
                                        decompressed.Position = 0;
                                        returnEvalutae = StreamingHelper.DecompressStream(decompressed, uncompressed);
                                        if (returnEvalutae)
                                        {
                                            uncompressed.Seek(0, SeekOrigin.Begin);
                                            returnEvalutae = StreamingHelper.WriteStreamToByteArray(uncompressed, out binaryData);
                                        }
                                        break;
                                    }
                                // Int24 is known but rejected with ArgumentException, while
                                // unknown values only yield false.
                                case Compression.Int24:
                                    {
                                        throw new ArgumentException($"Unkown compression: {header.Compression}");
                                    }
                                case Compression.GZip:
                                    {
                                        StreamingHelper.ConvertByteArrayToStream(buffer, decompressed);
                                        decompressed.Position = 0;
                                        returnEvalutae = StreamingHelper.GzipDecompressStream(decompressed, uncompressed);
                                        if (returnEvalutae)
                                        {
                                            uncompressed.Seek(0, SeekOrigin.Begin);
                                            returnEvalutae = StreamingHelper.WriteStreamToByteArray(uncompressed, out binaryData);
                                        }
                                        break;
                                    }
                                default:
                                    returnEvalutae = false;
                                    break;
                            }

                        }
                    }
                }
            }

            return returnEvalutae;
        }

        /// <summary>
        /// Cuts the unpacked payload into header.ValueCount slices of the entry size for the header
        /// version and converts each in order; a ValueCount of 0 or less returns an empty list
        /// without looking at binaryData.
        /// </summary>
        protected List<NhTrendDataEntry> ConvertTrendByteArrayToObjects(NhTrendDataBinaryHeader header, Byte[] binaryData)
        {
            List<NhTrendDataEntry> returnList = new List<NhTrendDataEntry>();
            if (header.ValueCount > 0)
            {
                Int32 lengthOfSingleValue = DataFormatConstants.GetTrendDataEntrySizeForSpecificVersion((TrendDataBinaryHeaderVersion)header.Version);
                // The product is taken as long so a large count cannot wrap; for 3 values of 12
                // bytes, 36 bytes are needed and anything beyond is ignored.
                if (binaryData == null || lengthOfSingleValue <= 0 || (long)header.ValueCount * lengthOfSingleValue > binaryData.Length)
                {
                    throw new ArgumentException("Trend data is shorter than the value count in its header");
                }
                int offset = 0;
                for (int count = 0; count < header.ValueCount; count++)
                {
                    Byte[] oneValue = new Byte[lengthOfSingleValue];
                    Buffer.BlockCopy(binaryData, offset, oneValue, 0, lengthOfSingleValue);

                    var nhEntity = NhTrendDataEntry.ConvertByteArrayToTrendDataEntry((TrendDataBinaryHeaderVersion)header.Version, oneValue);

                    returnList.Add(nhEntity);
                    // The next slice starts one entry further on, giving offsets 0, 12 and 24 for
                    // that example.
                    offset = (count + 1) * lengthOfSingleValue;
                }
            }
            return returnList;
        }
    }
}
