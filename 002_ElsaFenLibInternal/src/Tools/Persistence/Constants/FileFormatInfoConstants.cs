/*
 * Checks whether a file begins with a given marker string. It reads as many bytes as the marker
 * has characters, decodes them as UTF-8 and compares them case-insensitively. A missing file, a
 * blank marker or any exception during reading gives false.
 */
using System;
using System.IO;
using System.Text;

namespace ElsaFen.LibInternal.Tools.Persistence.Constants
{
    public class FileFormatInfoConstants
    {
        public const string SmartConfigurationSc4Header = "SMC4";
        public const string SmartConfigurationSf2Header = "SMF2";
        public const string SmartConfigurationScd2Header = "SCD2";
        public const string SmartConfigurationScd3Header = "SCD3";
        public const string SmartConfigurationS2cHeader = "FISS2C";

        public static bool IsValidFileFormatInfo(string fileName, string header)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName) || string.IsNullOrWhiteSpace(header))
                return false;
            try
            {
                // One byte per character suits single-byte markers. "FISS2C", for example, reads
                // the first 6 bytes.
                var headerAsbyte = new byte[header.Length];
                string headerAsString;
                using (var inputStream =
                    new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    // If the file is shorter than the marker, the unread bytes stay zero, so the
                    // decoded text cannot match.
                    inputStream.Read(headerAsbyte, 0, headerAsbyte.Length);
                }
                // Translate data bytes to a UTF-8 string.
                headerAsString = Encoding.UTF8.GetString(headerAsbyte);

                // Case is ignored, so a file starting with "smc4" passes for SMC4Header.
                if (header.Equals(headerAsString, StringComparison.InvariantCultureIgnoreCase))
                    return true;
            }
            catch (Exception)
            {
            }
            // Reached on a mismatch and after any swallowed exception.
            return false;
        }
    }
}
