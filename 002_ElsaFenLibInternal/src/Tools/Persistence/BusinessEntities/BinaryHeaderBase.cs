using System;
using System.IO;
using System.Text;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    /// <summary>
    /// The common frame of the binary headers the devices write in front of their data arrays
    /// (measurements, trends, classifications): a little-endian block of a fixed size per version
    /// that starts with the version and the header size (two unsigned shorts) and ends with the
    /// XOR checksum (<see cref="ChecksumCalculator.XorChecksumAsUShort(byte[])"/>) of all bytes
    /// before it. GUIDs are stored with <see cref="DataContainerHelper.SetGuidForBuffer"/> (first
    /// three fields big-endian), time stamps as SmartProduct ticks (microseconds since 1970, UTC).
    /// </summary>
    [CLSCompliant(false)]
    public abstract class BinaryHeaderBase
    {
        /// <summary>The format version of the header.</summary>
        public ushort Version { get; set; }

        /// <summary>The size of the header in bytes, as read or written.</summary>
        public ushort HeaderSize { get; set; }

        /// <summary>The XOR checksum of the header bytes, as read or written.</summary>
        public ushort CheckSumHeader { get; protected set; }

        /// <summary>The version written when none is set.</summary>
        protected abstract ushort DefaultVersion { get; }

        /// <summary>
        /// The size of the header of <paramref name="version"/>; 0 for an unknown version.
        /// </summary>
        protected abstract int SizeOf(ushort version);

        /// <summary>
        /// Reads the fields after version and header size from <paramref name="reader"/>, which
        /// covers the header bytes only.
        /// </summary>
        protected abstract void ReadFields(BinaryReader reader);

        /// <summary>
        /// Writes the fields after version and header size to <paramref name="writer"/>.
        /// </summary>
        protected abstract void WriteFields(BinaryWriter writer);

        /// <summary>
        /// Reads the header at the position of <paramref name="stream"/> and leaves the stream just
        /// after it. False when the stream ends early, the version is unknown, the size does not
        /// match the version or the checksum is wrong.
        /// </summary>
        public virtual bool LoadFromStream(Stream stream)
        {
            if (stream == null || !stream.CanRead)
            {
                return false;
            }

            var start = new byte[4];
            if (StreamingHelper.ReadFully(stream, start, 0, start.Length) < start.Length)
            {
                return false;
            }

            var version = BitConverter.ToUInt16(start, 0);
            var size = BitConverter.ToUInt16(start, 2);
            if (SizeOf(version) == 0 || SizeOf(version) != size)
            {
                return false;
            }

            var header = new byte[size];
            Buffer.BlockCopy(start, 0, header, 0, start.Length);
            if (StreamingHelper.ReadFully(stream, header, start.Length, size - start.Length) < size - start.Length)
            {
                return false;
            }

            var checksum = BitConverter.ToUInt16(header, size - 2);
            var withoutChecksum = new byte[size - 2];
            Buffer.BlockCopy(header, 0, withoutChecksum, 0, withoutChecksum.Length);
            if (ChecksumCalculator.XorChecksumAsUShort(withoutChecksum) != checksum)
            {
                return false;
            }

            Version = version;
            HeaderSize = size;
            CheckSumHeader = checksum;
            using (var reader = new BinaryReader(new MemoryStream(header, 4, size - 6), Encoding.UTF8))
            {
                ReadFields(reader);
            }

            return true;
        }

        /// <summary>
        /// Writes the header (of <see cref="Version"/>, or the default version when none is set) to
        /// <paramref name="stream"/>.
        /// </summary>
        public virtual bool SaveToStream(Stream stream)
        {
            if (stream == null || !stream.CanWrite)
            {
                return false;
            }

            if (SizeOf(Version) == 0)
            {
                Version = DefaultVersion;
            }

            HeaderSize = (ushort)SizeOf(Version);
            var header = new byte[HeaderSize];
            using (var memory = new MemoryStream(header))
            using (var writer = new BinaryWriter(memory, Encoding.UTF8))
            {
                writer.Write(Version);
                writer.Write(HeaderSize);
                WriteFields(writer);
                if (memory.Position > HeaderSize - 2)
                {
                    throw new InvalidOperationException($"The fields of {GetType().Name} exceed its header size {HeaderSize}");
                }
            }

            var withoutChecksum = new byte[HeaderSize - 2];
            Buffer.BlockCopy(header, 0, withoutChecksum, 0, withoutChecksum.Length);
            CheckSumHeader = ChecksumCalculator.XorChecksumAsUShort(withoutChecksum);
            Buffer.BlockCopy(BitConverter.GetBytes(CheckSumHeader), 0, header, HeaderSize - 2, 2);
            stream.Write(header, 0, header.Length);
            return true;
        }

        protected static Guid ReadGuid(BinaryReader reader)
        {
            return DataContainerHelper.GetGuidFromBuffer(reader.ReadBytes(DataFormatConstants.LengthOfAGuid), 0);
        }

        protected static void WriteGuid(BinaryWriter writer, Guid guid)
        {
            writer.Write(DataContainerHelper.SetGuidForBuffer(guid));
        }

        /// <summary>
        /// A text field of <paramref name="length"/> bytes, UTF-8, padded with zero bytes.
        /// </summary>
        protected static string ReadText(BinaryReader reader, int length)
        {
            var bytes = reader.ReadBytes(length);
            var end = Array.IndexOf(bytes, (byte)0);
            return Encoding.UTF8.GetString(bytes, 0, end < 0 ? bytes.Length : end);
        }

        protected static void WriteText(BinaryWriter writer, string text, int length)
        {
            var field = new byte[length];
            var bytes = Encoding.UTF8.GetBytes(text ?? string.Empty);
            Buffer.BlockCopy(bytes, 0, field, 0, Math.Min(bytes.Length, length));
            writer.Write(field);
        }
    }
}
