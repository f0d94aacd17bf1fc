// Stand-in for the TDMS file reader (namespace NationalInstruments.Tdms), which no registry
// serves. It reads TDMS files (version 4712/4713, little and big endian, contiguous and
// interleaved raw data) as File -> Group -> Channel with their properties and channel data, the
// members the viewer calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace NationalInstruments.Tdms
{
    /// <summary>A TDMS file: its properties and its groups, read by Open.</summary>
    public class File : IEnumerable<Group>, IDisposable
    {
        const int TocMetaData = 1 << 1;
        const int TocNewObjectList = 1 << 2;
        const int TocRawData = 1 << 3;
        const int TocInterleaved = 1 << 5;
        const int TocBigEndian = 1 << 6;
        const uint NoRawData = 0xFFFFFFFF;

        readonly string path;
        readonly List<Group> groups = new List<Group>();
        Stream stream;

        public File(string path)
        {
            this.path = path;
            Properties = new Dictionary<string, object>();
        }

        public IDictionary<string, object> Properties { get; }

        public IDictionary<string, Group> Groups => groups.ToDictionary(g => g.Name);

        /// <summary>Reads the segments' metadata; channel data is read when asked for.</summary>
        public File Open()
        {
            stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            var objects = new List<DataObject>();
            var lastIndex = new Dictionary<string, RawIndex>();
            long position = 0;
            while (position < stream.Length)
            {
                stream.Position = position;
                var head = new TdmsReader(stream, false);
                if (position + 28 > stream.Length || head.ReadTag() != "TDSm")
                {
                    throw new InvalidDataException("No TDMS segment at " + position);
                }

                int toc = head.ReadInt32();
                var reader = new TdmsReader(stream, (toc & TocBigEndian) != 0);
                reader.ReadInt32();
                long next = (long)reader.ReadUInt64();
                long rawOffset = (long)reader.ReadUInt64();
                long dataStart = position + 28 + rawOffset;
                long segmentEnd = next == -1 || position + 28 + next > stream.Length ? stream.Length : position + 28 + next;

                if ((toc & TocNewObjectList) != 0)
                {
                    objects = new List<DataObject>();
                }
                else
                {
                    objects = new List<DataObject>(objects);
                }

                if ((toc & TocMetaData) != 0)
                {
                    ReadMetaData(reader, objects, lastIndex);
                }

                if ((toc & TocRawData) != 0)
                {
                    AddRawData(objects, dataStart, segmentEnd, (toc & TocInterleaved) != 0, (toc & TocBigEndian) != 0);
                }

                position = segmentEnd;
            }

            return this;
        }

        void ReadMetaData(TdmsReader reader, List<DataObject> objects, Dictionary<string, RawIndex> lastIndex)
        {
            uint count = reader.ReadUInt32();
            for (uint i = 0; i < count; i++)
            {
                string objectPath = reader.ReadString();
                uint indexLength = reader.ReadUInt32();
                RawIndex index = null;
                if (indexLength == 0)
                {
                    lastIndex.TryGetValue(objectPath, out index);
                }
                else if (indexLength != NoRawData)
                {
                    var type = (DataType)reader.ReadUInt32();
                    reader.ReadUInt32();
                    ulong values = reader.ReadUInt64();
                    ulong size = type == DataType.String ? reader.ReadUInt64() : values * (ulong)TdmsReader.SizeOf(type);
                    index = new RawIndex { Type = type, Count = (long)values, Size = (long)size };
                    lastIndex[objectPath] = index;
                }

                var properties = FindProperties(objectPath);
                uint propertyCount = reader.ReadUInt32();
                for (uint p = 0; p < propertyCount; p++)
                {
                    string name = reader.ReadString();
                    properties[name] = reader.ReadValue((DataType)reader.ReadUInt32());
                }

                objects.RemoveAll(o => o.Path == objectPath);
                if (index != null)
                {
                    objects.Add(new DataObject { Path = objectPath, Index = index, Channel = FindChannel(objectPath) });
                }
            }
        }

        void AddRawData(List<DataObject> objects, long dataStart, long segmentEnd, bool interleaved, bool bigEndian)
        {
            var withData = objects.Where(o => o.Channel != null && o.Index.Count > 0).ToList();
            long chunkSize = withData.Sum(o => o.Index.Size);
            if (chunkSize == 0)
            {
                return;
            }

            long chunks = (segmentEnd - dataStart) / chunkSize;
            int stride = withData.Sum(o => TdmsReader.SizeOf(o.Index.Type));
            long offset = dataStart;
            for (long c = 0; c < chunks; c++)
            {
                int inRow = 0;
                foreach (var o in withData)
                {
                    o.Channel.Parts.Add(new DataPart
                    {
                        Offset = interleaved ? offset + inRow : offset,
                        Count = o.Index.Count,
                        Size = o.Index.Size,
                        Stride = interleaved ? stride : TdmsReader.SizeOf(o.Index.Type),
                        Type = o.Index.Type,
                        BigEndian = bigEndian,
                        Source = stream,
                    });
                    if (interleaved)
                    {
                        inRow += TdmsReader.SizeOf(o.Index.Type);
                    }
                    else
                    {
                        offset += o.Index.Size;
                    }
                }

                if (interleaved)
                {
                    offset += chunkSize;
                }
            }
        }

        IDictionary<string, object> FindProperties(string objectPath)
        {
            string[] names = SplitPath(objectPath);
            if (names.Length == 0)
            {
                return Properties;
            }

            Group group = groups.FirstOrDefault(g => g.Name == names[0]);
            if (group == null)
            {
                group = new Group(names[0]);
                groups.Add(group);
            }

            return names.Length == 1 ? group.Properties : group.GetOrAdd(names[1]).Properties;
        }

        Channel FindChannel(string objectPath)
        {
            string[] names = SplitPath(objectPath);
            return names.Length == 2 ? groups.First(g => g.Name == names[0]).GetOrAdd(names[1]) : null;
        }

        /// <summary>Splits "/'group'/'channel'" into its names; a doubled quote stands for one.</summary>
        static string[] SplitPath(string objectPath)
        {
            var names = new List<string>();
            var current = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < objectPath.Length; i++)
            {
                char ch = objectPath[i];
                if (ch == '\'')
                {
                    if (quoted && i + 1 < objectPath.Length && objectPath[i + 1] == '\'')
                    {
                        current.Append('\'');
                        i++;
                    }
                    else if (quoted)
                    {
                        names.Add(current.ToString());
                        current.Clear();
                        quoted = false;
                    }
                    else
                    {
                        quoted = true;
                    }
                }
                else if (quoted)
                {
                    current.Append(ch);
                }
            }

            return names.ToArray();
        }

        public IEnumerator<Group> GetEnumerator()
        {
            return groups.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            stream?.Dispose();
            stream = null;
        }

        /// <summary>The raw data index of an object, as given in a segment's metadata.</summary>
        class RawIndex
        {
            public DataType Type;
            public long Count;
            public long Size;
        }

        /// <summary>An object of a segment's object list.</summary>
        class DataObject
        {
            public string Path;
            public RawIndex Index;
            public Channel Channel;
        }
    }

    /// <summary>A group of a TDMS file: its properties and channels.</summary>
    public class Group : IEnumerable<Channel>
    {
        readonly List<Channel> channels = new List<Channel>();

        internal Group(string name)
        {
            Name = name;
            Properties = new Dictionary<string, object>();
        }

        public string Name { get; }

        public IDictionary<string, object> Properties { get; }

        public IDictionary<string, Channel> Channels => channels.ToDictionary(c => c.Name);

        internal Channel GetOrAdd(string name)
        {
            Channel channel = channels.FirstOrDefault(c => c.Name == name);
            if (channel == null)
            {
                channel = new Channel(name, this);
                channels.Add(channel);
            }

            return channel;
        }

        public IEnumerator<Channel> GetEnumerator()
        {
            return channels.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A channel of a TDMS group: its properties and its values.</summary>
    public class Channel
    {
        internal Channel(string name, Group group)
        {
            Name = name;
            Group = group;
            Properties = new Dictionary<string, object>();
        }

        public string Name { get; }

        public Group Group { get; }

        public IDictionary<string, object> Properties { get; }

        internal List<DataPart> Parts { get; } = new List<DataPart>();

        /// <summary>Number of values the channel holds over all segments.</summary>
        public long DataCount => Parts.Sum(p => p.Count);

        /// <summary>Reads the channel's values, converted to T where their type differs.</summary>
        public IEnumerable<T> GetData<T>()
        {
            foreach (var part in Parts)
            {
                var reader = new TdmsReader(part.Source, part.BigEndian);
                if (part.Type == Tdms.DataType.String)
                {
                    part.Source.Position = part.Offset;
                    var ends = new uint[part.Count];
                    for (long i = 0; i < part.Count; i++)
                    {
                        ends[i] = reader.ReadUInt32();
                    }

                    uint start = 0;
                    foreach (uint end in ends)
                    {
                        yield return (T)Convert.ChangeType(Encoding.UTF8.GetString(reader.ReadBytes((int)(end - start))), typeof(T));
                        start = end;
                    }

                    continue;
                }

                for (long i = 0; i < part.Count; i++)
                {
                    part.Source.Position = part.Offset + i * part.Stride;
                    object value = reader.ReadValue(part.Type);
                    yield return value is T typed ? typed : (T)Convert.ChangeType(value, typeof(T));
                }
            }
        }
    }

    /// <summary>Where one segment holds values of a channel.</summary>
    class DataPart
    {
        public long Offset;
        public long Count;
        public long Size;
        public int Stride;
        public DataType Type;
        public bool BigEndian;
        public Stream Source;
    }

    /// <summary>TDMS data type codes.</summary>
    enum DataType : uint
    {
        Void = 0,
        I8 = 1,
        I16 = 2,
        I32 = 3,
        I64 = 4,
        U8 = 5,
        U16 = 6,
        U32 = 7,
        U64 = 8,
        Single = 9,
        Double = 10,
        SingleWithUnit = 0x19,
        DoubleWithUnit = 0x1A,
        String = 0x20,
        Boolean = 0x21,
        TimeStamp = 0x44,
    }

    /// <summary>Reads TDMS values in the segment's byte order.</summary>
    class TdmsReader
    {
        static readonly DateTime Epoch = new DateTime(1904, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        readonly Stream stream;
        readonly bool bigEndian;

        public TdmsReader(Stream stream, bool bigEndian)
        {
            this.stream = stream;
            this.bigEndian = bigEndian;
        }

        public static int SizeOf(DataType type)
        {
            switch (type)
            {
                case DataType.I8: case DataType.U8: case DataType.Boolean: return 1;
                case DataType.I16: case DataType.U16: return 2;
                case DataType.I32: case DataType.U32: case DataType.Single: case DataType.SingleWithUnit: return 4;
                case DataType.I64: case DataType.U64: case DataType.Double: case DataType.DoubleWithUnit: return 8;
                case DataType.TimeStamp: return 16;
                default: return 0;
            }
        }

        public byte[] ReadBytes(int count)
        {
            var bytes = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(bytes, read, count - read);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }

                read += n;
            }

            return bytes;
        }

        byte[] ReadOrdered(int count)
        {
            byte[] bytes = ReadBytes(count);
            if (bigEndian == BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }

            return bytes;
        }

        public string ReadTag() => Encoding.ASCII.GetString(ReadBytes(4));

        public int ReadInt32() => BitConverter.ToInt32(ReadOrdered(4), 0);

        public uint ReadUInt32() => BitConverter.ToUInt32(ReadOrdered(4), 0);

        public ulong ReadUInt64() => BitConverter.ToUInt64(ReadOrdered(8), 0);

        public string ReadString() => Encoding.UTF8.GetString(ReadBytes((int)ReadUInt32()));

        public object ReadValue(DataType type)
        {
            switch (type)
            {
                case DataType.I8: return (sbyte)ReadBytes(1)[0];
                case DataType.U8: return ReadBytes(1)[0];
                case DataType.Boolean: return ReadBytes(1)[0] != 0;
                case DataType.I16: return BitConverter.ToInt16(ReadOrdered(2), 0);
                case DataType.U16: return BitConverter.ToUInt16(ReadOrdered(2), 0);
                case DataType.I32: return ReadInt32();
                case DataType.U32: return ReadUInt32();
                case DataType.I64: return BitConverter.ToInt64(ReadOrdered(8), 0);
                case DataType.U64: return ReadUInt64();
                case DataType.Single: case DataType.SingleWithUnit: return BitConverter.ToSingle(ReadOrdered(4), 0);
                case DataType.Double: case DataType.DoubleWithUnit: return BitConverter.ToDouble(ReadOrdered(8), 0);
                case DataType.String: return ReadString();
                case DataType.TimeStamp:
                    ulong fractions = ReadUInt64();
                    long seconds = BitConverter.ToInt64(ReadOrdered(8), 0);
                    if (bigEndian)
                    {
                        ulong swap = (ulong)seconds;
                        seconds = (long)fractions;
                        fractions = swap;
                    }

                    return Epoch.AddSeconds(seconds).AddTicks((long)(fractions / (double)ulong.MaxValue * TimeSpan.TicksPerSecond)).ToLocalTime();
                default:
                    throw new NotSupportedException("TDMS data type " + type);
            }
        }
    }
}
