/*
 * Keeps a block of measurement samples as raw encoded bytes next to a header that records sample
 * type, count, byte count, scaling, offset, compression and a data checksum. AddDataItems scales
 * and offsets doubles into the sample encoding and appends them. DoubleArray decodes them back
 * lazily. LoadFromStream reads the header, then the payload, verifies its XOR checksum and
 * decompresses it. SaveToStream compresses the bytes, refreshes the checksum and byte count in the
 * header, and writes the header followed by the payload. The header, the byte array and the
 * decoded cache are shared state, and Clear resets all three together.
 */
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using System;
using System.IO;
using Enums = ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    public class NhMeasurementDataContainer : IStreamableContainer
    {
        private NhMeasurementDataBinaryHeader binaryHeader;
        /// <summary>
        /// Samples in the uncompressed encoding for SampleType, packed back to back with a fixed
        /// item length each.
        /// </summary>
        private byte[] dataArray;
        /// <summary>
        /// Decoded cache; it is treated as current only while its length equals the header's
        /// SampleCount.
        /// </summary>
        private Double[] doubleArray;

        public NhMeasurementDataContainer()
        {
            binaryHeader = new NhMeasurementDataBinaryHeader();
            dataArray = new byte[0];
            doubleArray = new Double[0];
        }

        #region public properties 

        public NhMeasurementDataBinaryHeader BinaryHeader
        {
            get
            { return binaryHeader; }

            set
            { binaryHeader = value; }
        }

        public Double[] DoubleArray
        {
            get
            {
                // Only the lengths are compared, so a rebuild happens whenever SampleCount has
                // changed, for example after AddDataItems or after loading samples into a cleared
                // container.
                if (binaryHeader.SampleCount != doubleArray.Length)
                {
                    ConvertByteArrayToDoubleArray();
                }
                return doubleArray;
            }
        }

        #endregion public properties 

        #region public methods 

        /// <summary>
        /// Null input is ignored. Each value is stored as value / ScalingFactor + Offset, the
        /// inverse of the decoding in ConvertByteArrayToDoubleArray. With ScalingFactor 0.5 and
        /// Offset 10, the value 3 is stored as 16, and decoding gives (16 - 10) * 0.5 = 3.
        /// </summary>
        public void AddDataItems(Double[] dataItems)
        {
            if (dataItems == null)
            {
                return;
            }
            int baseIndex = dataArray.Length;
            int itemLen = DataContainerHelper.GetLengthOfSampleType(binaryHeader.SampleType);
            byte[] grownData = dataArray;
            // The array grows once to fit every new item. With 4 existing bytes, an item length of
            // 2 and 3 items, it becomes 10 bytes, and item i lands at offset 4 + i * 2.
            Array.Resize(ref grownData, baseIndex + itemLen * dataItems.Length);
            for (int index = 0; index < dataItems.Length; index++)
            {
                byte[] bytes = DataContainerHelper.ConvertDoubleToSampleArray(binaryHeader.SampleType, dataItems[index] / binaryHeader.ScalingFactor + binaryHeader.Offset);
                System.Buffer.BlockCopy(bytes, 0, grownData, baseIndex + index * itemLen, bytes.Length);
                binaryHeader.SampleCount++;
            }
            dataArray = grownData;
            // Here ByteCount is the uncompressed length. SaveToStream overwrites it with the
            // length of the payload actually written.
            binaryHeader.ByteCount = grownData.Length;
        }

        public void Clear()
        {
            Array.Resize(ref doubleArray, 0);
            binaryHeader = new NhMeasurementDataBinaryHeader();
            dataArray = new byte[0];
        }

        /// <summary>
        /// Reads from the stream's current position and needs a non-empty, readable stream. It
        /// returns false on a header failure, an out-of-range ByteCount, a checksum mismatch, an
        /// unknown compression value or a failed decompression.
        /// </summary>
        public bool LoadFromStream(Stream stream)
        {
            bool ret = stream != null && stream.Length > 0 && stream.CanRead;
            if (ret)
            {
                Clear();
                ret = binaryHeader.LoadFromStream(stream);
                // When SampleCount is negative, the payload is not read, and the result of loading
                // the header is returned.
                if (ret && (binaryHeader.SampleCount >= 0))
                {
                    // ByteCount is bounded by the bytes remaining in the stream, so the buffer
                    // below can never be larger than what the stream can supply.
                    if (binaryHeader.ByteCount < 0 || binaryHeader.ByteCount > stream.Length - stream.Position)
                    {
                        return false;
                    }
                    byte[] dataBuffer = new byte[binaryHeader.ByteCount];
                    // A single Read is used, and success only means at least one byte arrived. A
                    // ByteCount of 0 therefore makes the load fail.
                    ret = stream.Read(dataBuffer, 0, dataBuffer.Length) > 0;
                    // The checksum covers the payload as stored, which may be compressed, because
                    // SaveToStream computes it over the same bytes.
                    ret = ret && (binaryHeader.CheckSumData == ChecksumCalculator.XorChecksumAsUShort(dataBuffer));
                    if (ret)
                    {
                        using (MemoryStream ms1 = new MemoryStream())
                        {
                            using (MemoryStream ms2 = new MemoryStream())
                            {
                                switch (binaryHeader.Compression)
                                {
                                    case Enums.Compression.NoCompression:
                                        dataArray = dataBuffer;
                                        break;
                                    case Enums.Compression.ZLib:
                                        StreamingHelper.ConvertByteArrayToStream(dataBuffer, ms2);
                                        ms2.Position = 0;
                                        // Exceptions are turned into false only for ZLib. The GZip
                                        // branch has no such catch.
                                        try
                                        {
                                            ret = StreamingHelper.DecompressStream(ms2, ms1);
                                        }
                                        catch (Exception)
                                        {
                                            return false;
                                        }
                                        if (ret)
                                        {
                                            ReadBinaryDataFromMemoryStream(ms1);
                                        }
                                        break;

                                    case Enums.Compression.Int24:
                                        // Int24 throws instead of returning false like other
                                        // unsupported values.
                                        throw new ArgumentException(String.Format("Unkown compression: {0}", Enums.Compression.Int24));

                                    case Enums.Compression.GZip:
                                        StreamingHelper.ConvertByteArrayToStream(dataBuffer, ms2);
                                        ms2.Position = 0;
                                        ret = StreamingHelper.GzipDecompressStream(ms2, ms1);
                                        if (ret)
                                        {
                                            ReadBinaryDataFromMemoryStream(ms1);
                                        }
                                        break;

                                    default:
                                        ret = false;
                                        break;
                                }
                            }
                        }
                        // Confirms the decoded bytes hold at least SampleCount items, so the
                        // copies in ConvertByteArrayToDoubleArray stay inside dataArray.
                        ret = ret && HasDataForSampleCount();
                    }
                    else if (binaryHeader.CheckSumData == 0)
                    {
                        // A mismatch with a stored checksum of zero throws instead of returning
                        // false.
                        throw new ArgumentException("Checksum of binary header is zero possible Firmware error!");
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes at the stream's current position. Before the header is written, its checksum and
        /// ByteCount are set from the payload that follows.
        /// </summary>
        public bool SaveToStream(Stream stream)
        {
            bool ret = stream != null && stream.CanWrite;
            if (ret)
            {
                using (MemoryStream buffer = new MemoryStream())
                {
                    using (MemoryStream comps = new MemoryStream())
                    {
                        switch (binaryHeader.Compression)
                        {
                            case Enums.Compression.NoCompression:
                                binaryHeader.CheckSumData = ChecksumCalculator.XorChecksumAsUShort(dataArray);
                                binaryHeader.ByteCount = dataArray.Length;
                                ret = binaryHeader.SaveToStream(stream);
                                if (ret)
                                {
                                    stream.Write(dataArray, 0, dataArray.Length);
                                }
                                break;

                            case Enums.Compression.ZLib:
                                ret = DataBufferToMemoryStream(buffer);
                                ret = ret && StreamingHelper.CompressStream(buffer, comps);
                                ret = ret && CalculateChecksumAndWriteToStream(stream, comps);
                                break;

                            case Enums.Compression.Int24:
                                throw new ArgumentException(String.Format("Unkown compression: {0}", Enums.Compression.Int24));

                            case Enums.Compression.GZip:
                                ret = DataBufferToMemoryStream(buffer);
                                ret = ret && StreamingHelper.GzipCompressStream(buffer, comps);
                                ret = ret && CalculateChecksumAndWriteToStream(stream, comps);
                                break;

                            default:
                                ret = false;
                                break;
                        }
                    }
                }
            }
            return ret;
        }

        #endregion //public methods

        #region private methods 

        /// <summary>
        /// Turns the compressed stream into bytes, then computes the checksum and ByteCount from
        /// them before writing the header, because the header precedes the payload.
        /// </summary>
        private bool CalculateChecksumAndWriteToStream(Stream stream, Stream comps)
        {
            bool ret;
            byte[] tmp_byte_arr;
            ret = StreamingHelper.ConvertStreamToByteArray(comps, out tmp_byte_arr);
            if (tmp_byte_arr == null)
            {
                return false;
            }
            binaryHeader.CheckSumData = ChecksumCalculator.XorChecksumAsUShort(tmp_byte_arr);
            binaryHeader.ByteCount = tmp_byte_arr.Length;
            ret = ret && binaryHeader.SaveToStream(stream);
            if (ret)
            {
                stream.Write(tmp_byte_arr, 0, tmp_byte_arr.Length);
            }
            return ret;
        }

        private bool HasDataForSampleCount()
        {
            int itemLen = DataContainerHelper.GetLengthOfSampleType(binaryHeader.SampleType);
            // The product is taken as long so that a large SampleCount cannot overflow int. For
            // example, 3 samples of 4 bytes each need 12 bytes.
            return (long)binaryHeader.SampleCount * itemLen <= dataArray.Length;
        }

        private void ConvertByteArrayToDoubleArray()
        {
            int itemLen = DataContainerHelper.GetLengthOfSampleType(binaryHeader.SampleType);
            byte[] item = new byte[itemLen];
            // The cache is sized from SampleCount, which is what makes the length check in
            // DoubleArray pass afterwards.
            doubleArray = new double[binaryHeader.SampleCount];
            for (int index = 0; index < binaryHeader.SampleCount; index++)
            {
                System.Buffer.BlockCopy(dataArray, index * itemLen, item, 0, itemLen);
                // Reverses the encoding in AddDataItems: (raw - Offset) * ScalingFactor.
                doubleArray[index] = (DataContainerHelper.ConvertSampleArrayToDouble(binaryHeader.SampleType, item) - binaryHeader.Offset) * binaryHeader.ScalingFactor;
            }
        }

        private bool DataBufferToMemoryStream(Stream ms)
        {
            bool ret = StreamingHelper.ConvertByteArrayToStream(dataArray, ms);
            // Rewinds so the compressor reads the data from the start rather than from where the
            // conversion left the position.
            ms.Seek(0, SeekOrigin.Begin);
            return ret;
        }

        private void ReadBinaryDataFromMemoryStream(Stream stream)
        {
            // Rewinds so the whole decompressed content is copied into dataArray in a single Read.
            stream.Seek(0, SeekOrigin.Begin);
            dataArray = new byte[stream.Length];
            stream.Read(dataArray, 0, dataArray.Length);
        }

        #endregion private methods 
    }
}
