using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.Helpers
{
    /// <summary>
    /// Reads and writes the data containers of the devices (.scd1, .scd2, .scd3): tar archives
    /// (ustar), optionally gzip-compressed, optionally preceded by the container's magic (its
    /// extension in capitals, e.g. "SCD2") and optionally encrypted with the device's secret
    /// (AES-256-CBC, key SHA-256 of the secret, the IV in the first 16 bytes). Extracted files go
    /// into <see cref="TempDir"/> beside the archive; the streams returned are keyed by their full
    /// path there and can be looked up by their path inside the archive as well
    /// (e.g. "binary_data/07/000000000007.blob").
    /// </summary>
    public class TarHelper : ITarHelper
    {
        private const int BlockSize = 512;

        private readonly string fileName;
        private readonly IMessageLogger logger;

        public TarHelper(string fileName, IMessageLogger logger)
        {
            this.fileName = fileName;
            this.logger = logger;
            var folder = Path.GetDirectoryName(Path.GetFullPath(fileName ?? ".")) ?? Path.GetTempPath();
            TempDir = Path.Combine(folder, "~$" + Path.GetFileNameWithoutExtension(fileName ?? "archive") + "_" + Guid.NewGuid().ToString("N"));
        }

        public string TempDir { get; set; }

        /// <summary>
        /// Unpacks the archive into <see cref="TempDir"/> and gives its files as streams; an empty
        /// dictionary when the archive cannot be read.
        /// </summary>
        public IDictionary<string, MemoryStream> ExtractStream(bool shouldDecrypt, CryptedString secret, string magic)
        {
            var result = new Dictionary<string, MemoryStream>(new ArchivePathComparer(TempDir));
            try
            {
                var bytes = File.ReadAllBytes(fileName);
                bytes = SkipMagic(bytes, magic);
                if (shouldDecrypt && secret?.Value != null)
                {
                    bytes = Decrypt(bytes, secret.Value) ?? bytes;
                }

                bytes = Gunzip(bytes);
                foreach (var entry in ReadTar(bytes))
                {
                    var target = Path.GetFullPath(Path.Combine(TempDir, entry.Key.Replace('/', Path.DirectorySeparatorChar)));
                    if (!target.StartsWith(Path.GetFullPath(TempDir), StringComparison.Ordinal))
                    {
                        continue;
                    }

                    Directory.CreateDirectory(Path.GetDirectoryName(target) ?? TempDir);
                    File.WriteAllBytes(target, entry.Value);
                    result[target] = new MemoryStream(entry.Value, false);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is InvalidDataException || ex is FormatException || ex is ArgumentException)
            {
                logger?.LogEx($"Cannot extract {fileName}", ex);
                result.Clear();
            }

            return result;
        }

        /// <summary>
        /// Writes the files of <paramref name="sourceFolder"/> (and its sub folders) into the tar
        /// archive <paramref name="tarFilename"/>.
        /// </summary>
        public bool CreatesArchive(string sourceFolder, string tarFilename)
        {
            try
            {
                var root = Path.GetFullPath(sourceFolder);
                using (var output = File.Create(tarFilename))
                {
                    foreach (var file in Directory.GetFiles(root, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
                    {
                        var name = file.Substring(root.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                                       .Replace(Path.DirectorySeparatorChar, '/');
                        WriteEntry(output, name, File.ReadAllBytes(file));
                    }

                    output.Write(new byte[BlockSize * 2], 0, BlockSize * 2);
                }

                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                logger?.LogEx($"Cannot create {tarFilename}", ex);
                return false;
            }
        }

        public void DeleteTempDir()
        {
            try
            {
                if (!string.IsNullOrEmpty(TempDir) && Directory.Exists(TempDir))
                {
                    Directory.Delete(TempDir, true);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                logger?.LogEx($"Cannot delete {TempDir}", ex);
            }
        }

        public void Dispose()
        {
            DeleteTempDir();
        }

        /// <summary>
        /// Encrypts <paramref name="data"/> with <paramref name="secret"/> as ExtractStream decrypts it.
        /// </summary>
        public static byte[] Encrypt(byte[] data, string secret)
        {
            using (var aes = Aes.Create())
            using (var sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(secret));
                aes.GenerateIV();
                using (var output = new MemoryStream())
                {
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        crypto.Write(data, 0, data.Length);
                    }

                    return output.ToArray();
                }
            }
        }

        private static byte[] Decrypt(byte[] data, string secret)
        {
            if (data.Length < 32 || data.Length % 16 != 0)
            {
                return null;
            }

            try
            {
                using (var aes = Aes.Create())
                using (var sha = SHA256.Create())
                {
                    aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(secret));
                    aes.IV = data.Take(16).ToArray();
                    using (var decryptor = aes.CreateDecryptor())
                    {
                        return decryptor.TransformFinalBlock(data, 16, data.Length - 16);
                    }
                }
            }
            catch (CryptographicException)
            {
                // Not encrypted (or with another secret): read as it is.
                return null;
            }
        }

        private static byte[] SkipMagic(byte[] bytes, string magic)
        {
            if (string.IsNullOrEmpty(magic) || bytes.Length < magic.Length)
            {
                return bytes;
            }

            var head = Encoding.ASCII.GetString(bytes, 0, magic.Length);
            return string.Equals(head, magic, StringComparison.OrdinalIgnoreCase) ? bytes.Skip(magic.Length).ToArray() : bytes;
        }

        private static byte[] Gunzip(byte[] bytes)
        {
            if (bytes.Length < 2 || bytes[0] != 0x1F || bytes[1] != 0x8B)
            {
                return bytes;
            }

            using (var input = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }

        private static IEnumerable<KeyValuePair<string, byte[]>> ReadTar(byte[] bytes)
        {
            var position = 0;
            string longName = null;
            while (position + BlockSize <= bytes.Length)
            {
                var header = new byte[BlockSize];
                Buffer.BlockCopy(bytes, position, header, 0, BlockSize);
                position += BlockSize;
                if (header.All(b => b == 0))
                {
                    yield break;
                }

                var name = Text(header, 0, 100);
                var prefix = Text(header, 345, 155);
                var size = Convert.ToInt64(Text(header, 124, 12).Trim(), 8);
                var type = (char)header[156];
                if (size < 0 || position + size > bytes.Length)
                {
                    throw new InvalidDataException("Tar entry runs past the end of the archive");
                }

                var content = new byte[size];
                Buffer.BlockCopy(bytes, position, content, 0, (int)size);
                position += (int)((size + BlockSize - 1) / BlockSize * BlockSize);

                if (type == 'L')
                {
                    longName = Encoding.UTF8.GetString(content).TrimEnd('\0');
                    continue;
                }

                var fullName = longName ?? (string.IsNullOrEmpty(prefix) ? name : prefix + "/" + name);
                longName = null;
                if (type == '0' || type == '\0')
                {
                    yield return new KeyValuePair<string, byte[]>(fullName.TrimStart('.', '/'), content);
                }
            }
        }

        private static void WriteEntry(Stream output, string name, byte[] content)
        {
            var nameBytes = Encoding.UTF8.GetBytes(name);
            if (nameBytes.Length > 100)
            {
                WriteHeader(output, "././@LongLink", nameBytes.Length + 1, 'L');
                var longName = new byte[(nameBytes.Length + 1 + BlockSize - 1) / BlockSize * BlockSize];
                Buffer.BlockCopy(nameBytes, 0, longName, 0, nameBytes.Length);
                output.Write(longName, 0, longName.Length);
            }

            WriteHeader(output, name, content.Length, '0');
            output.Write(content, 0, content.Length);
            var padding = (BlockSize - content.Length % BlockSize) % BlockSize;
            output.Write(new byte[padding], 0, padding);
        }

        private static void WriteHeader(Stream output, string name, long size, char type)
        {
            var header = new byte[BlockSize];
            PutText(header, 0, 100, name);
            PutText(header, 100, 8, "0000644");
            PutText(header, 108, 8, "0000000");
            PutText(header, 116, 8, "0000000");
            PutText(header, 124, 12, Convert.ToString(size, 8).PadLeft(11, '0'));
            PutText(header, 136, 12, Convert.ToString(DateTimeOffset.UtcNow.ToUnixTimeSeconds(), 8).PadLeft(11, '0'));
            header[156] = (byte)type;
            PutText(header, 257, 6, "ustar");
            PutText(header, 263, 2, "00");
            for (var i = 148; i < 156; i++)
            {
                header[i] = (byte)' ';
            }

            var checksum = header.Sum(b => b);
            PutText(header, 148, 8, Convert.ToString(checksum, 8).PadLeft(6, '0') + "\0 ");
            output.Write(header, 0, header.Length);
        }

        private static string Text(byte[] header, int offset, int length)
        {
            var end = Array.IndexOf(header, (byte)0, offset, length);
            return Encoding.UTF8.GetString(header, offset, (end < 0 ? offset + length : end) - offset);
        }

        private static void PutText(byte[] header, int offset, int length, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            Buffer.BlockCopy(bytes, 0, header, offset, Math.Min(bytes.Length, length));
        }

        /// <summary>
        /// Compares the keys of the extracted files by their path inside the archive, so that a
        /// full path in the temporary folder and the archive path ("a/b.blob") are the same key.
        /// </summary>
        private sealed class ArchivePathComparer : IEqualityComparer<string>
        {
            private readonly string root;

            public ArchivePathComparer(string root)
            {
                this.root = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            }

            public bool Equals(string x, string y) => string.Equals(Relative(x), Relative(y), StringComparison.Ordinal);

            public int GetHashCode(string obj) => Relative(obj)?.GetHashCode() ?? 0;

            private string Relative(string path)
            {
                if (path == null)
                {
                    return null;
                }

                var relative = path.StartsWith(root, StringComparison.Ordinal) ? path.Substring(root.Length) : path;
                return relative.Replace('\\', '/').TrimStart('/');
            }
        }
    }
}
