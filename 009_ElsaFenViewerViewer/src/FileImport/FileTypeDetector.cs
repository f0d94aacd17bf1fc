/*
 * Classifies a file by the text at its start. The channel-names marker is checked first and a
 * quoted spreadsheet header second; anything else gives Unknown.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.FileImport
{
    public class FileTypeDetector
    {
        public static FileTypes GetFileType(string fileName)
        {
            var result = FileTypes.Unknown;
            var content = GetFirst200Bytes(fileName);

            if (CheckForPxiAscii(content))
            {
                result = FileTypes.PxiAscii;
            }
            else if (CheckForMeScopeAscii(content))
            {
                result = FileTypes.MeScopeAscii;
            }

            return result;
        }

        private static bool CheckForMeScopeAscii(string content)
        {
            return content.StartsWith(@"""ME'scope Spreadsheet Data Block""");
        }

        private static bool CheckForPxiAscii(string content)
        {
            return content.StartsWith("channel names:");
        }

        /// <summary>
        /// Reads at most 200 characters through BinaryReader, which decodes them as UTF-8, with the
        /// count limited by the file's byte length. Disposing the reader also closes the file
        /// stream.
        /// </summary>
        private static string GetFirst200Bytes(string fileName)
        {
            char[] arrayContent;
            var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);

            using (var rdr = new BinaryReader(fileStream))
            {
                arrayContent = rdr.ReadChars((int)Math.Min(200, fileStream.Length));
            }

            return new string(arrayContent);
        }
    }
}
