using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    /// <summary>
    /// A trend in memory: its binary header and its entries, sorted by time stamp without two
    /// entries of one time stamp. It is read from and written to the binary form (header and data
    /// array, see <see cref="NhTrendDataBinaryHeader"/> and <see cref="NhTrendDataEntry"/>), an
    /// <see cref="NhTrendData"/> entity holding that form, or a trend file (.cmtr.bin, or the
    /// entity's XML beside it); trends of the same characteristic value can be concatenated.
    /// </summary>
    [CLSCompliant(false)]
    public class NhTrendDataContainer : BaseTrendContainer, ITrendDataContainer
    {
        private static readonly Comparison<NhTrendDataEntry> ByTime = (x, y) => x.TimeStampOfMeasurement.CompareTo(y.TimeStampOfMeasurement);

        public NhTrendDataContainer()
        {
            BinaryHeader = new NhTrendDataBinaryHeader();
            DataArray = new List<NhTrendDataEntry>();
        }

        public NhTrendDataBinaryHeader BinaryHeader { get; private set; }

        /// <summary>The data array as last read or written (possibly compressed).</summary>
        public byte[] BinaryTrendData { get; set; }

        /// <summary>The entity the trend was loaded from or last saved to.</summary>
        public NhTrendData InnerTrendData { get; private set; }

        public Guid CharacteristicValueConfig => BinaryHeader.UuidConfiguration;

        public List<NhTrendDataEntry> DataArray { get; }

        public DateTime FirstTimeStamp => ToDateTime(DataArray.Count > 0 ? DataArray[0].TimeStampOfMeasurement : BinaryHeader.TimeStampStart);

        public DateTime LastTimeStamp => ToDateTime(DataArray.Count > 0 ? DataArray[DataArray.Count - 1].TimeStampOfMeasurement : BinaryHeader.TimeStampEnd);

        public double LowerPreAlarmLevel => BinaryHeader.LowerPreAlarmLevel;

        public Guid Unit => BinaryHeader.Unit;

        public IContainerReader<NhTrendData> ContainerReader { get; set; }

        public void Clear()
        {
            BinaryHeader = new NhTrendDataBinaryHeader();
            DataArray.Clear();
            BinaryTrendData = null;
            InnerTrendData = null;
            Erroneous = false;
        }

        /// <summary>
        /// Reads a trend in binary form (header and data array) from <paramref name="stream"/>.
        /// </summary>
        public bool LoadFromStream(Stream stream)
        {
            var inner = InnerTrendData;
            Clear();
            InnerTrendData = inner;
            if (stream == null || !stream.CanRead)
            {
                return false;
            }

            var header = new NhTrendDataBinaryHeader();
            byte[] data = null;
            if (!ExtractHeaderAndData(stream, ref header, ref data))
            {
                // A trend without entries has an empty data array, which ExtractHeaderAndData refuses.
                if (header.HeaderSize == 0 || header.ValueCount != 0 || header.ByteCount != 0)
                {
                    Erroneous = true;
                    return false;
                }

                data = new byte[0];
            }

            BinaryHeader = header;
            BinaryTrendData = data;
            DataArray.AddRange(ConvertTrendByteArrayToObjects(header, data));
            Normalize();
            return true;
        }

        /// <summary>
        /// Writes the trend in binary form, compressed as <see cref="NhTrendDataBinaryHeader.Compression"/> says.
        /// </summary>
        public bool SaveToStream(Stream stream)
        {
            if (stream == null || !stream.CanWrite)
            {
                return false;
            }

            Normalize();
            var raw = new byte[DataArray.Count * DataFormatConstants.GetTrendDataEntrySizeForSpecificVersion(TrendDataBinaryHeaderVersion.TrendDataBinaryHeaderVersionV1)];
            for (var i = 0; i < DataArray.Count; i++)
            {
                var entry = NhTrendDataEntry.ConvertTrendDataEntryToByteArray(DataArray[i]);
                Buffer.BlockCopy(entry, 0, raw, i * entry.Length, entry.Length);
            }

            var stored = Compress(raw, BinaryHeader.Compression);
            if (stored == null)
            {
                return false;
            }

            BinaryHeader.ValueCount = DataArray.Count;
            BinaryHeader.ByteCount = stored.Length;
            BinaryHeader.CheckSumData = ChecksumCalculator.XorChecksumAsUShort(stored);
            if (DataArray.Count > 0)
            {
                BinaryHeader.TimeStampStart = DataArray[0].TimeStampOfMeasurement;
                BinaryHeader.TimeStampEnd = DataArray[DataArray.Count - 1].TimeStampOfMeasurement;
            }

            if (!BinaryHeader.SaveToStream(stream))
            {
                return false;
            }

            stream.Write(stored, 0, stored.Length);
            BinaryTrendData = stored;
            return true;
        }

        /// <summary>
        /// Reads a trend file: a binary trend (.cmtr.bin; the entity's XML beside it, if any, is
        /// read too) or the XML of an entity (plain or zlib-compressed) with its binary file beside it.
        /// </summary>
        public bool LoadFromFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return false;
            }

            var bytes = File.ReadAllBytes(fileName);
            InnerTrendData = null;
            using (var stream = new MemoryStream(bytes))
            {
                if (LoadFromStream(stream))
                {
                    var xmlFile = ReplaceExtension(fileName, FileExtensionConstants.EXTENSION_BIN, FileExtensionConstants.EXTENSION_XML);
                    var trend = xmlFile != fileName ? ReadEntity(xmlFile) : null;
                    if (trend != null && trend.CharacteristicValueConfigGuid == BinaryHeader.UuidConfiguration)
                    {
                        InnerTrendData = trend;
                    }

                    return true;
                }
            }

            var entity = ReadEntity(fileName);
            if (entity == null)
            {
                return false;
            }

            if (entity.BinaryData?.BinaryData == null && entity.File?.Payload == null)
            {
                var binaryFile = BinaryFileOf(entity, fileName);
                if (binaryFile != null)
                {
                    entity.LoadBinaryFromFile(binaryFile);
                }
            }

            return LoadFromTrendDataType(entity);
        }

        public bool LoadFromTrendDataType(NhTrendData trendData)
        {
            return LoadFromTrendDataType(trendData, false);
        }

        /// <summary>
        /// Reads the trend of <paramref name="trendData"/> (its binary data, or its file's payload).
        /// With <paramref name="nullData"/> an entity without binary data gives an empty trend of
        /// its characteristic value instead of failing.
        /// </summary>
        public bool LoadFromTrendDataType(NhTrendData trendData, bool nullData)
        {
            if (trendData == null)
            {
                return false;
            }

            var bytes = trendData.BinaryData?.BinaryData ?? trendData.File?.Payload;
            InnerTrendData = trendData;
            if (bytes == null || bytes.Length == 0)
            {
                if (!nullData)
                {
                    return false;
                }

                Clear();
                InnerTrendData = trendData;
                BinaryHeader.UuidTrend = trendData.CurrentUuid;
                BinaryHeader.UuidConfiguration = trendData.CharacteristicValueConfigGuid.GetValueOrDefault();
                BinaryHeader.Unit = trendData.TrendDataDetailsObject?.Signal?.HeaderInfo?.UnitUuid ?? Guid.Empty;
                return true;
            }

            using (var stream = new MemoryStream(bytes))
            {
                return LoadFromStream(stream);
            }
        }

        /// <summary>
        /// The trend as entity: the entity it was loaded from (or a new one), with the binary form,
        /// the time range and the details of the current entries.
        /// </summary>
        public NhTrendData SaveToNhTrendData()
        {
            byte[] bytes;
            using (var stream = new MemoryStream())
            {
                if (!SaveToStream(stream))
                {
                    return null;
                }

                bytes = stream.ToArray();
            }

            var trend = InnerTrendData ?? new NhTrendData
            {
                CurrentUuid = BinaryHeader.UuidTrend != Guid.Empty ? BinaryHeader.UuidTrend : Guid.NewGuid(),
            };
            if (BinaryHeader.UuidTrend == Guid.Empty)
            {
                BinaryHeader.UuidTrend = trend.CurrentUuid;
            }

            trend.BinaryData = new NhBinaryData
            {
                CurrentUuid = trend.BinaryData?.CurrentUuid ?? Guid.NewGuid(),
                BinaryData = bytes,
            };
            if (trend.CharacteristicValueConfig == null)
            {
                trend.CharacteristicValueConfigGuid = BinaryHeader.UuidConfiguration;
            }

            trend.FirstTimeStamp = FirstTimeStamp;
            trend.LastTimeStamp = LastTimeStamp;
            UpdateDetails(trend);
            InnerTrendData = trend;
            return trend;
        }

        public NhTrendData SaveToNhTrendDataBinaryFile()
        {
            return SaveToNhTrendData();
        }

        /// <summary>
        /// Records in the entity's details that the binary form was written to <paramref name="binaryFileName"/>
        /// (its name and the MD5 hash of <paramref name="memoryStream"/>).
        /// </summary>
        public void ActualizeTrendDataDetailsObject(string binaryFileName, MemoryStream memoryStream)
        {
            var trend = InnerTrendData ?? SaveToNhTrendData();
            if (trend == null)
            {
                return;
            }

            UpdateDetails(trend);
            var signal = trend.TrendDataDetailsObject.Signal;
            signal.BinaryFileName = Path.GetFileName(binaryFileName);
            if (memoryStream != null)
            {
                var position = memoryStream.Position;
                memoryStream.Position = 0;
                using (var md5 = MD5.Create())
                {
                    signal.BinaryFileHash = BitConverter.ToString(md5.ComputeHash(memoryStream)).Replace("-", string.Empty);
                }

                memoryStream.Position = position;
            }
        }

        /// <summary>
        /// Adds entries; an entry replaces one of the same time stamp.
        /// </summary>
        public void AddTendDataEntries(IEnumerable<NhTrendDataEntry> entries)
        {
            if (entries == null)
            {
                return;
            }

            var added = entries.Where(entry => entry != null).ToList();
            var times = new HashSet<long>(added.Select(entry => entry.TimeStampOfMeasurement));
            DataArray.RemoveAll(entry => times.Contains(entry.TimeStampOfMeasurement));
            DataArray.AddRange(added);
            Normalize();
        }

        /// <summary>
        /// Removes the entries measured from <paramref name="starttime"/> to <paramref name="endtime"/> (both included).
        /// </summary>
        public void RemoveTrendDataEntries(DateTime starttime, DateTime endtime)
        {
            var start = DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(starttime);
            var end = DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(endtime);
            DataArray.RemoveAll(entry => entry.TimeStampOfMeasurement >= start && entry.TimeStampOfMeasurement <= end);
        }

        /// <summary>
        /// Removes the entries of the time stamps of <paramref name="entries"/>.
        /// </summary>
        public void RemoveTrendDataEntries(IEnumerable<NhTrendDataEntry> entries)
        {
            if (entries == null)
            {
                return;
            }

            var times = new HashSet<long>(entries.Where(entry => entry != null).Select(entry => entry.TimeStampOfMeasurement));
            DataArray.RemoveAll(entry => times.Contains(entry.TimeStampOfMeasurement));
        }

        /// <summary>
        /// Removes the entries measured at <paramref name="timestamps"/>.
        /// </summary>
        public void RemoveTrendDataEntries(List<DateTime> timestamps)
        {
            if (timestamps == null)
            {
                return;
            }

            var times = new HashSet<long>(timestamps.Select(DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks));
            DataArray.RemoveAll(entry => times.Contains(entry.TimeStampOfMeasurement));
        }

        /// <summary>
        /// Adds the entries of <paramref name="trendData"/>, a trend of the same characteristic value.
        /// </summary>
        public bool ConcatenateTrends(NhTrendData trendData)
        {
            var other = new NhTrendDataContainer();
            return other.LoadFromTrendDataType(trendData) && Concatenate(other, true);
        }

        /// <summary>
        /// Adds the entries of all <paramref name="trends"/> and gives the result as entity (null
        /// when one of them cannot be added).
        /// </summary>
        public NhTrendData ConcatenateTrends(List<NhTrendData> trends)
        {
            if (trends == null)
            {
                return null;
            }

            foreach (var trend in trends.Where(trend => trend != null && !ReferenceEquals(trend, InnerTrendData)))
            {
                if (!ConcatenateTrends(trend))
                {
                    return null;
                }
            }

            return SaveToNhTrendData();
        }

        public NhTrendData ConcatenateNhTrends(List<NhTrendData> trends)
        {
            return ConcatenateTrends(trends);
        }

        public NhTrendData MergeNhTrends(List<NhTrendData> trends)
        {
            return ConcatenateTrends(trends);
        }

        public bool ConcatenateTrends(string fileName)
        {
            return ConcatenateTrends(fileName, true);
        }

        /// <summary>
        /// Adds the entries of the trend file <paramref name="fileName"/>; with <paramref name="withCheck"/>
        /// only when it is a trend of the same characteristic value.
        /// </summary>
        public bool ConcatenateTrends(string fileName, bool withCheck)
        {
            var other = new NhTrendDataContainer();
            return other.LoadFromFile(fileName) && Concatenate(other, withCheck);
        }

        public string ToXml()
        {
            return (InnerTrendData ?? SaveToNhTrendData())?.ToXml();
        }

        public void FromXml(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true))
            {
                var trend = new NhTrendData();
                trend.FromXml(reader.ReadToEnd());
                LoadFromTrendDataType(trend, true);
            }
        }

        public void FromXml(XmlReader reader)
        {
            var trend = new NhTrendData();
            trend.FromXml(reader);
            LoadFromTrendDataType(trend, true);
        }

        private bool Concatenate(NhTrendDataContainer other, bool withCheck)
        {
            if (withCheck && DataArray.Count > 0 && other.BinaryHeader.UuidConfiguration != BinaryHeader.UuidConfiguration)
            {
                return false;
            }

            if (BinaryHeader.HeaderSize == 0 && DataArray.Count == 0)
            {
                BinaryHeader = other.BinaryHeader;
            }

            AddTendDataEntries(other.DataArray);
            return true;
        }

        private void Normalize()
        {
            var distinct = DataArray.GroupBy(entry => entry.TimeStampOfMeasurement).Select(group => group.Last()).ToList();
            distinct.Sort(ByTime);
            DataArray.Clear();
            DataArray.AddRange(distinct);
        }

        private void UpdateDetails(NhTrendData trend)
        {
            var details = trend.TrendDataDetailsObject ?? new NhTrendDataDetails();
            var signal = details.Signal ?? new NhTrendDataDetailsSignal();
            var headerInfo = signal.HeaderInfo ?? new NhTrendDataHeaderInfo();
            headerInfo.BinaryHeaderVersion = BinaryHeader.Version;
            headerInfo.HeaderSize = BinaryHeader.HeaderSize;
            headerInfo.CharacteristicValueConfigUuid = BinaryHeader.UuidConfiguration;
            headerInfo.TrendUuid = BinaryHeader.UuidTrend;
            headerInfo.UnitUuid = BinaryHeader.Unit;
            headerInfo.Compression = BinaryHeader.Compression;
            headerInfo.DataArrayByteCount = BinaryHeader.ByteCount;
            headerInfo.SampleCount = BinaryHeader.ValueCount;
            signal.HeaderInfo = headerInfo;
            signal.FirstTimeStamp = FirstTimeStamp;
            signal.LastTimeStamp = LastTimeStamp;
            signal.LowerPreAlarmLevel = BinaryHeader.LowerPreAlarmLevel;
            signal.LowerMainAlarmLevel = BinaryHeader.LowerMainAlarmLevel;
            details.Signal = signal;
            trend.TrendDataDetailsObject = details;
        }

        private static byte[] Compress(byte[] raw, Compression compression)
        {
            switch (compression)
            {
                case Compression.NotDefined:
                case Compression.NoCompression:
                    return raw;
                case Compression.ZLib:
                case Compression.GZip:
                    using (var input = new MemoryStream(raw))
                    using (var output = new MemoryStream())
                    {
                        var done = compression == Compression.ZLib
                                       ? StreamingHelper.CompressStream(input, output)
                                       : StreamingHelper.GzipCompressStream(input, output);
                        return done ? output.ToArray() : null;
                    }

                default:
                    throw new ArgumentException($"Unkown compression: {compression}");
            }
        }

        private static DateTime ToDateTime(long ticks)
        {
            return ticks == 0 ? DateTime.MinValue : DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(ticks);
        }

        private static string ReplaceExtension(string fileName, string from, string to)
        {
            var fromExtension = FileExtensionConstants.Extension(from);
            var index = fileName.LastIndexOf(fromExtension, StringComparison.OrdinalIgnoreCase);
            return index < 0 ? fileName : fileName.Substring(0, index) + FileExtensionConstants.Extension(to) + fileName.Substring(index + fromExtension.Length);
        }

        /// <summary>
        /// The entity in the XML file <paramref name="fileName"/> (plain or zlib-compressed); null
        /// when there is none.
        /// </summary>
        private static NhTrendData ReadEntity(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return null;
            }

            var bytes = File.ReadAllBytes(fileName);
            foreach (var xml in new[] { Decode(bytes), Decode(Decompress(bytes)) })
            {
                if (string.IsNullOrWhiteSpace(xml) || !xml.TrimStart().StartsWith("<", StringComparison.Ordinal))
                {
                    continue;
                }

                try
                {
                    var trend = new NhTrendData();
                    trend.FromXml(xml);
                    return trend;
                }
                catch (XmlException)
                {
                }
            }

            return null;
        }

        private static string BinaryFileOf(NhTrendData trend, string xmlFile)
        {
            var directory = Path.GetDirectoryName(xmlFile) ?? string.Empty;
            var named = trend.TrendDataDetailsObject?.Signal?.BinaryFileName;
            foreach (var candidate in new[]
                     {
                         string.IsNullOrEmpty(named) ? null : Path.Combine(directory, Path.GetFileName(named)),
                         ReplaceExtension(xmlFile, FileExtensionConstants.EXTENSION_XML, FileExtensionConstants.EXTENSION_BIN),
                     })
            {
                if (candidate != null && candidate != xmlFile && File.Exists(candidate))
                {
                    return candidate;
                }
            }

            return null;
        }

        private static string Decode(byte[] bytes)
        {
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        private static byte[] Decompress(byte[] bytes)
        {
            try
            {
                using (var input = new MemoryStream(bytes))
                using (var output = new MemoryStream())
                {
                    return StreamingHelper.DecompressStream(input, output) ? output.ToArray() : null;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is Ionic.Zlib.ZlibException || ex is InvalidOperationException)
            {
                return null;
            }
        }
    }
}
