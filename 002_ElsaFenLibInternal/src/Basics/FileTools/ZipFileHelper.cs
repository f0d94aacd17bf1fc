using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

using ElsaFen.LibInternal.Basics.Interfaces.FileTools;

namespace ElsaFen.LibInternal.Basics.FileTools
{
    /// <summary>
    /// Zip archives through System.IO.Compression.
    /// </summary>
    public class ZipFileHelper : IZipFileHelper
    {
        /// <summary>
        /// Zips a folder; the archive holds the folder itself with everything below it.
        /// </summary>
        /// <param name="folderToZip">The folder to zip.</param>
        /// <param name="zipFilename">The zip filename.</param>
        /// <returns>True if the archive was written.</returns>
        public bool ZipFolder(string folderToZip, string zipFilename)
        {
            try
            {
                var baseFolder = Path.GetDirectoryName(Path.GetFullPath(folderToZip).TrimEnd(Path.DirectorySeparatorChar));
                using (var archive = new ZipArchive(File.Create(zipFilename), ZipArchiveMode.Create))
                {
                    foreach (var file in Directory.GetFiles(folderToZip, "*", SearchOption.AllDirectories))
                    {
                        AddFile(archive, file, Path.GetFullPath(file).Substring(baseFolder.Length + 1));
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Zips one file.
        /// </summary>
        /// <param name="source">The file.</param>
        /// <param name="target">The zip filename.</param>
        /// <param name="removeFileFolderInZip">The entry is the file name alone, else the path as given.</param>
        /// <returns>True if the archive was written.</returns>
        public bool CompressFile(string source, string target, bool removeFileFolderInZip = true)
        {
            try
            {
                using (var archive = new ZipArchive(File.Create(target), ZipArchiveMode.Create))
                {
                    AddFile(archive, source, removeFileFolderInZip ? Path.GetFileName(source) : source.TrimStart(Path.DirectorySeparatorChar));
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Extracts an archive into a folder.
        /// </summary>
        /// <param name="zipFile">The full path to the zip file with name.</param>
        /// <param name="targetFolder">The target folder.</param>
        /// <param name="overwrite">Whether files already there are overwritten.</param>
        /// <returns>True if success. False if failure.</returns>
        public bool ExtractZipFile(string zipFile, string targetFolder, bool overwrite = true)
        {
            try
            {
                using (var archive = new ZipArchive(File.OpenRead(zipFile)))
                {
                    foreach (var entry in archive.Entries.Where(e => e.Name.Length > 0))
                    {
                        var targetFile = Path.Combine(targetFolder, entry.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(targetFile));
                        using (var entryStream = entry.Open())
                        using (var fileStream = new FileStream(targetFile, overwrite ? FileMode.Create : FileMode.CreateNew))
                        {
                            entryStream.CopyTo(fileStream);
                        }
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the file entries of an archive.
        /// </summary>
        /// <param name="zipFile">The full path to the zip file with name.</param>
        /// <param name="archivedFileName">If set, only the entries of this name.</param>
        /// <returns>The entries; empty if the file does not exist or is empty.</returns>
        public List<ZipArchiveEntry> GetZipFileEntries(string zipFile, string archivedFileName = null)
        {
            if (!File.Exists(zipFile))
            {
                return new List<ZipArchiveEntry>();
            }

            return new ZipArchive(File.OpenRead(zipFile)).Entries
                          .Where(e => e.Name.Length > 0 && (archivedFileName == null || e.Name == archivedFileName))
                          .ToList();
        }

        /// <summary>
        /// Adds a file to an archive.
        /// </summary>
        private static void AddFile(ZipArchive archive, string file, string entryName)
        {
            using (var entryStream = archive.CreateEntry(entryName.Replace(Path.DirectorySeparatorChar, '/')).Open())
            using (var fileStream = File.OpenRead(file))
            {
                fileStream.CopyTo(entryStream);
            }
        }
    }
}
