using System.Collections.Generic;
using System.IO.Compression;

namespace ElsaFen.LibInternal.Basics.Interfaces.FileTools
{
    /// <summary>
    /// Zip helpers built on System.IO.Compression.
    /// </summary>
    public interface IZipFileHelper
    {
        /// <summary>
        /// Zips the folder.
        /// Zipping a folder results in a folder being put in the zip wrapper. If you want the start folder to be the zip's only content, zip the folder content itself.
        /// </summary>
        /// <param name="folderToZip">The folder to zip.</param>
        /// <param name="zipFilename">The zip filename.</param>
        bool ZipFolder(string folderToZip, string zipFilename);

        /// <summary>
        /// By default the folder structure is flattened so that only the file sits inside the zip.
        /// </summary>
        bool CompressFile(string source, string target, bool removeFileFolderInZip = true);

        /// <summary>
        /// Zip Extraction
        /// </summary>
        /// <param name="zipFile">The full path to the zip file with name.</param>
        /// <param name="targetFolder">The target folder.</param>
        /// <param name="overwrite">Whether or not to overwrite</param>
        /// <returns> True if success. False if failure.</returns>
        bool ExtractZipFile(string zipFile, string targetFolder, bool overwrite=true);

        /// <summary>
        /// Gets a list of file entries in an archive.
        /// </summary>
        /// <param name="zipFile">The full path to the zip file with name.</param>
        /// <param name="archivedFileName">If set, method looks only for entries that have this name.</param>
        /// <returns>
        /// Empty List, in file does not exist or is empty. Otherwise list of entries.
        /// </returns>
        List<ZipArchiveEntry> GetZipFileEntries(string zipFile, string archivedFileName = null);
    }
}
