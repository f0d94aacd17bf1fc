/*
 * Computes a 16-bit XOR checksum by folding data two bytes at a time into a ushort, read in the
 * platform's byte order through BitConverter, and pairs an odd last byte with a zero byte. The
 * byte-array overload does the core work, and XorChecksumAsByteArray turns its result back into
 * two bytes. The stream overload runs the same fold over at most calcLength bytes from the current
 * position and then seeks back.
 */
using System;
using System.IO;

namespace ElsaFen.LibInternal.Basics.Cryptography
{
    public static class ChecksumCalculator
    {
        /// <summary>
        /// Calculates the XOR Checksum into a 2 Byte Array
        /// </summary>
        public static byte[] XorChecksumAsByteArray(byte[] byteData)
        {
            return BitConverter.GetBytes(XorChecksumAsUShort(byteData));
        }

        /// <summary>
        /// Calculates the XOR Checksum into a unsigned short value
        /// </summary>
        [CLSCompliant(false)]
        public static ushort XorChecksumAsUShort(byte[] byteData)
        {
            ushort res = 0;
            for (int j = 0; j < byteData.Length; j += 2)
            {
                // Only an odd-length array reaches this branch, at its last byte: with 5 bytes, j
                // = 0 and j = 2 take full words and j = 4 XORs in {b4, 0}.
                if (j + 1 == (byteData.Length) && (byteData.Length % 2 != 0))
                {
                    var finaldata = new byte[2];
                    finaldata[0] = byteData[j];
                    finaldata[1] = 0;

                    res ^= BitConverter.ToUInt16(finaldata, 0);
                    break;
                }
                res ^= BitConverter.ToUInt16(byteData, j);
            }
            return res;
        }

        /// <summary>
        /// Calculates the XOR Checksum into a unsigned short value
        /// directly by using the Stream
        /// </summary>
        [CLSCompliant(false)]
        public static ushort XorChecksumAsUShort(Stream stream, long calcLength)
        {
            ushort res = 0;
            var buffer = new byte[2];

            var lastStreamPosition = stream.Position;
            // This clamps to the bytes left after the current position, so a calcLength past the
            // end covers only the rest of the stream.
            long length = ((stream.Length - stream.Position) > calcLength ? calcLength : (stream.Length - stream.Position));
            for (int j = 0; j < length; j += 2)
            {
                if (j + 1 == length && (length % 2 != 0))
                {
                    stream.Read(buffer, 0, 1);
                    buffer[1] = 0;

                    res ^= BitConverter.ToUInt16(buffer, 0);
                    break;
                }
                else
                {
                    stream.Read(buffer, 0, 2);
                    res ^= BitConverter.ToUInt16(buffer, 0);
                }
            }
            // Seeking back to the start position leaves the caller's position unchanged; this
            // needs a seekable stream, as do Length and Position above.
            stream.Position = lastStreamPosition;

            return res;
        }
    }
}
