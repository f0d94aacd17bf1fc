using System;
using System.Collections.Generic;
using System.IO;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    /// <summary>
    /// Reads and writes the footer of a direct access container: the sorted list of fixed-size
    /// header elements that follows the last payload, from TimeSignalListPosition to the end of
    /// the file. After the footer, the file header gets the footer position (8 bytes at offset 10)
    /// and the MD5 hash of the footer (16 bytes ending at offset 34).
    /// </summary>
    internal static class FooterHelper
    {
        private const int ListPositionOffset = 10;

        /// <summary>
        /// All elements of <paramref name="stream"/> from <paramref name="position"/> to its end.
        /// </summary>
        public static List<T> ReadElements<T>(Stream stream, long position) where T : struct
        {
            var size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(T));
            var result = new List<T>();
            stream.Seek(position, SeekOrigin.Begin);
            while (stream.Length - stream.Position >= size)
            {
                result.Add(StructReaderWriter.ReadStruct<T>(stream));
            }

            return result;
        }

        /// <summary>
        /// All elements of the file <paramref name="fileName"/> (empty when there is no such file).
        /// </summary>
        public static List<T> ReadElements<T>(string fileName) where T : struct
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return new List<T>();
            }

            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return ReadElements<T>(stream, 0);
            }
        }

        /// <summary>
        /// Merges two lists sorted by <paramref name="comparison"/>; on equal keys the old element comes first.
        /// </summary>
        public static List<T> Merge<T>(List<T> oldSorted, List<T> newSorted, Comparison<T> comparison)
        {
            var result = new List<T>(oldSorted.Count + newSorted.Count);
            int o = 0, n = 0;
            while (o < oldSorted.Count || n < newSorted.Count)
            {
                if (n >= newSorted.Count || (o < oldSorted.Count && comparison(oldSorted[o], newSorted[n]) <= 0))
                {
                    result.Add(oldSorted[o++]);
                }
                else
                {
                    result.Add(newSorted[n++]);
                }
            }

            return result;
        }

        /// <summary>
        /// Writes <paramref name="elements"/> at <paramref name="listPosition"/>, cuts the file after
        /// them and stores the footer position and hash in the file header.
        /// </summary>
        public static void WriteFooter<T>(DirectAccessContainer container, FileStream stream, ulong listPosition, IEnumerable<T> elements)
            where T : struct
        {
            stream.Seek((long)listPosition, SeekOrigin.Begin);
            foreach (var element in elements)
            {
                var bytes = StructReaderWriter.RawSerialize(element);
                stream.Write(bytes, 0, bytes.Length);
            }

            stream.SetLength(stream.Position);
            stream.Seek(ListPositionOffset, SeekOrigin.Begin);
            var position = BitConverter.GetBytes(listPosition);
            stream.Write(position, 0, position.Length);
            stream.Seek((long)listPosition, SeekOrigin.Begin);
            var hash = container.ComputeHashBytes(stream);
            stream.Seek((long)DirectAccessContainer.FileHeaderSize - hash.Length, SeekOrigin.Begin);
            stream.Write(hash, 0, hash.Length);
            stream.Flush();
        }

        /// <summary>
        /// Copies <paramref name="size"/> bytes at <paramref name="offset"/> of <paramref name="source"/>
        /// to the current position of <paramref name="target"/>.
        /// </summary>
        public static void CopyBytes(Stream source, ulong offset, ulong size, Stream target)
        {
            source.Seek((long)offset, SeekOrigin.Begin);
            var buffer = new byte[(int)Math.Min(size, 65536UL)];
            var left = size;
            while (left > 0)
            {
                var read = source.Read(buffer, 0, (int)Math.Min(left, (ulong)buffer.Length));
                if (read <= 0)
                {
                    throw new EndOfStreamException("Container payload is shorter than its footer entry says");
                }

                target.Write(buffer, 0, read);
                left -= (ulong)read;
            }
        }
    }
}
