using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.Interfaces.FileTools
{
    /// <summary>
    /// File-system helpers kept behind one interface so that disk access can be substituted.
    /// Deletion and move methods often report failure through their return value instead of
    /// throwing, so callers have to check that value.
    /// </summary>
    public interface IFilesAndFolders
    {
        /// <summary>
        /// Directory of the running assembly; the trailing S is part of the name as it stands.
        /// </summary>
        string AssemblyDirectoryS { get; }
        /// <summary>
        /// Returns a unique filename for the given filename by adding a counter.
        /// </summary>
        /// <param name="fileName">The filename to check for existence.</param>
        /// <returns>A unique filename with counter, if the given filename already exists, otherwise the given filename is returned.</returns>
        string GetUniqueFileName(string fileName);
        /// <summary>
        /// Unlike GetFileNameWithoutExtension, this concerns every extension in a name that has
        /// several.
        /// </summary>
        string GetAllExtensions(string filename);

        /// <summary>
        /// Gets free disk space for any given directory.
        /// </summary>
        /// <param name="directoryName">Directory path to determine disk.</param>
        /// <param name="freeBytesAvailable">free space.</param>
        /// <param name="totalNumberOfBytes">total space on disk.</param>
        /// <param name="totalNumberOfFreeBytes">total free space.</param>
        /// <returns>If successful: true, else: false.</returns>
        bool GetDiskFreeSpace(string directoryName, out ulong freeBytesAvailable, out ulong totalNumberOfBytes, out ulong totalNumberOfFreeBytes);

        /// <summary>
        /// Determines whether contents of the given files are equal.
        /// </summary>
        /// <param name="file1">The first file to compare.</param>
        /// <param name="file2">The second file to compare.</param>
        /// <returns><c>true</c> if the contents are equal, <c>false</c> otherwise.</returns>
        bool CompareFilesForEquality(FileInfo file1, FileInfo file2);

        /// <summary>
        /// Deletes all files and directories in given directory recursively.
        /// </summary>
        /// <param name="baseDirectoryName">Directory to delete.</param>
        /// <returns><c>true</c> if successful.</returns>
        bool ClearFolder(string baseDirectoryName);

        /// <summary>
        /// Deletes all files and directories in given directory recursively.
        /// </summary>
        /// <param name="baseDirectoryInfo">Directory to delete.</param>
        /// <returns><c>true</c> if successful.</returns>
        bool ClearFolder(DirectoryInfo baseDirectoryInfo);

        /// <summary>
        /// Deletes all files and (empty) directories in given directory recursively.
        /// </summary>
        /// <param name="path">Directory to delete.</param>
        /// <param name="deleteCriteria">The criteria for whether a folder is deleted after scanning.</param>
        /// <returns><c>true</c> if successful.</returns>
        SequenceResult ClearFolder(string path, DirectoryDeleteCriteria deleteCriteria);

        /// <summary>
        /// Deletes the given directory.
        /// </summary>
        /// <param name="directory">The directory to delete.</param>
        /// <returns><c>Exception-Message</c> if successful.</returns>
        string DeleteDirectory(string directory);

        /// <summary>
        /// Deletes the File.
        /// </summary>
        /// <param name="fileName">The filename to delete.</param>
        /// <returns><c>Exception-Message</c> if successful.</returns>
        string DeleteFile(string fileName);

        /// <summary>
        /// Deletes the Datafile.
        /// </summary>
        /// <param name="fileName">The filename to delete.</param>
        /// <returns><c>Exception-Message</c> if successful.</returns>
        string DeleteDataFile(string fileName);

        /// <summary>
        /// Renames fileNames in directory inkl. subdirectories with Regex.
        /// </summary>
        /// <param name="startDirectory">Directory.</param>
        /// <param name="fileNamePattern">Regex pattern to rename.</param>
        /// <param name="replacePattern">Replace pattern.</param>
        /// <param name="searchOption">Search option.</param>
        /// <returns>Array of renamed FileInfo objects.</returns>
        FileInfo[] FileRenameRegex(DirectoryInfo startDirectory, string fileNamePattern, string replacePattern, SearchOption searchOption);

        /// <summary>
        /// Renames fileNames in directory inkl. subdirectories with Regex.
        /// </summary>
        /// <param name="startDirectory">Directory.</param>
        /// <param name="fileNameRegex">Regex pattern to rename.</param>
        /// <param name="replacePattern">Replace pattern.</param>
        /// <param name="searchOption">Search option.</param>
        /// <returns>Array of renamed FileInfo objects.</returns>
        FileInfo[] FileRenameRegex(DirectoryInfo startDirectory, Regex fileNameRegex, string replacePattern, SearchOption searchOption);

        /// <summary>
        /// Gets all directories for details see: http://msdn.microsoft.com/de-de/library/w3f99sx1.aspx
        /// </summary>
        /// <param name="startDirectory">Named start directory for the search.</param>
        /// <param name="dirNamePattern">Named start directory for the search.</param>
        /// <param name="mode">Search folders inclusive sub folders or only folders.</param>
        /// <returns>
        /// Directory list.
        /// </returns>
        DirectoryInfo[] FindDirectoriesRegex(DirectoryInfo startDirectory, string dirNamePattern, SearchMode mode);

        /// <summary>
        /// Gets all directories for details see: http://msdn.microsoft.com/de-de/library/w3f99sx1.aspx
        /// </summary>
        /// <param name="startDirectory">Named start directory for the search.</param>
        /// <param name="dirNameRegex">Named start directory for the search.</param>
        /// <param name="mode">Search folders inclusive sub folders or only folders.</param>
        /// <returns>
        /// Directory list.
        /// </returns>
        DirectoryInfo[] FindDirectoriesRegex(DirectoryInfo startDirectory, Regex dirNameRegex, SearchMode mode);

        /// <summary>
        /// Gets all filenames for details see: http://msdn.microsoft.com/de-de/library/w3f99sx1.aspx
        /// Example: FindFilesRegex(new DirectoryInfo(@"C:\Users"), @"^(?=.{1,512}$)(([a-zA-Z0-9+_\-\.]+\ ?)+|(_)+)\.(?i)(docx|pdf|jpg|png|gif)$");
        /// Example: FindFilesRegex(new DirectoryInfo(@"C:\Users"), "(?i:.pdf)");
        /// Example: FindFilesRegex(new DirectoryInfo(@"C:\Users"), "(\\.pdf|\\.docx)");
        /// </summary>
        /// <param name="startDirectory">Named start directory for the search.</param>
        /// <param name="fileNamePattern">Regulare expression to search for file names on.</param>
        /// <param name="searchOption">Search subfolders.</param>
        /// <returns>
        /// File info list.
        /// </returns>
        FileInfo[] FindFilesRegex(DirectoryInfo startDirectory, string fileNamePattern, SearchOption searchOption);

        /// <summary>
        /// Gets all filenames for details see: http://msdn.microsoft.com/de-de/library/w3f99sx1.aspx
        /// Example: FindFilesRegex(new DirectoryInfo(@"C:\Users"), @"^(?=.{1,512}$)(([a-zA-Z0-9+_\-\.]+\ ?)+|(_)+)\.(?i)(docx|pdf|jpg|png|gif)$");
        /// Example: FindFilesRegex(new DirectoryInfo(@"C:\Users"), "(?i:.pdf)");
        /// Example: FindFilesRegex(new DirectoryInfo(@"C:\Users"), "(\\.pdf|\\.docx)");
        /// </summary>
        /// <param name="startDirectory">Named start directory for the search.</param>
        /// <param name="fileNameRegex">Regulare expression to search for file names on.</param>
        /// <param name="searchOption">Search subfolders.</param>
        /// <returns>
        /// File info list.
        /// </returns>
        FileInfo[] FindFilesRegex(DirectoryInfo startDirectory, Regex fileNameRegex, SearchOption searchOption);

        /// <summary>
        /// Gets the alias, if alias exists for files in DirectoryInfo.
        /// </summary>
        /// <param name="fileInfos">The file infos.</param>
        /// <returns></returns>
        Dictionary<FileInfo, string> GetAlias(IEnumerable<FileInfo> fileInfos);

        /// <summary>
        /// Gets the filename time stamp.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns></returns>
        string GetFilenameTimeStamp(System.DateTime dateTime);

        /// <summary>
        /// Gets the folder time stamp.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns></returns>
        string GetFolderTimeStamp(System.DateTime dateTime);

        /// <summary>
        /// Gets the name of the file without any extension.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns></returns>
        string GetFileNameWithoutAnyExtension(string filename);

        /// <summary>
        /// Gets the name of the file without extension.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        string GetFileNameWithoutExtension(string filename);

        /// <summary>
        /// Gets all files (not all folders!) from directory.
        /// </summary>
        /// <param name="directory">Directory.</param>
        /// <returns>
        /// File info list.
        /// </returns>
        FileInfo[] GetFiles(DirectoryInfo directory);

        /// <summary>
        /// Gets the files.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.ArgumentException"></exception>
        /// <exception cref="System.ArgumentException"></exception>
        /// <exception cref="System.Security.SecurityException"></exception>
        /// <exception cref="System.IO.DirectoryNotFoundException"></exception>
        /// <exception cref="System.UnauthorizedAccessException"></exception>
        /// <exception cref="System.IO.PathTooLongException"></exception>
        /// <exception cref="System.IO.IOException"></exception>
        string[] GetFiles(string path);

        /// <summary>
        /// Gets all files from directory with filter.
        /// </summary>
        /// <param name="directory">Directory.</param>
        /// <param name="pattern">Search filter.</param>
        /// <returns>
        /// File info list.
        /// </returns>
        IEnumerable<FileInfo> GetFiles(DirectoryInfo directory, string pattern);

        /// <summary>
        /// Gets the relative path by base path.
        /// </summary>
        /// <param name="reference">The reference path containing the root folder.</param>
        /// <param name="operand">The operand.</param>
        /// <returns></returns>
        string GetRelativePath(DirectoryInfo reference, FileSystemInfo operand);

        /// <summary>
        /// Gests the first path the given reference and the operand path have in common.
        ///  for example reference = "C:\Folder1" and operand = "c:\folder1\folder2",
        ///  operand is converted to "Folder2"
        /// 
        /// if the path is identical it will return "."
        /// this method uses relative path to toggle trough all folders
        /// </summary>
        /// <param name="reference">The reference path containing the root folder.</param>
        /// <param name="operand">The operand.</param>
        /// <returns>relative path for the operand relative to the reference path</returns>
        string GetRelativePath(string reference, string operand);

        /// <summary>
        /// Gets the name of the relative folder for file with or without actual relative path for file.
        /// </summary>
        /// <param name="baseFolderFullName">Full name of the base folder.</param>
        /// <param name="fileName">Name of the FileName.</param>
        /// <returns></returns>
        string GetSubFolderName(string baseFolderFullName, string fileName);

        /// <summary>
        /// Gets the name of the relative folder, forward relative path for file.
        /// </summary>
        /// <param name="baseFolderInfo">The base folder info.</param>
        /// <param name="fileInfo">The file info.</param>
        /// <returns></returns>
        string GetSubFolderName(DirectoryInfo baseFolderInfo, FileInfo fileInfo);

        /// <summary>
        /// Gets the exisiting folder in a path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        DirectoryInfo GetTopmostExistingFolder(string path);

        /// <summary>
        /// Translates special characters to avoid invalid folder / filenames.
        /// </summary>
        /// <param name="fileName">The name of the file to check.</param>
        /// <returns>
        /// Name of a valid filename.
        /// </returns>
        string GetValidFilename(string fileName);

        /// <summary>
        /// Keeps folder paths consistent before they are joined with names, so that a separator is
        /// neither missing nor doubled.
        /// </summary>
        string AddTrailingBackslashIfRequired(string folderName);

        /// <summary>
        /// The drive type decides how a path is treated; see IsFolderLocal and IsUsedNetworkPath.
        /// </summary>
        System.IO.DriveType GetDriveType(string pathToResource);

        /// <summary>
        /// Gets the name of the valid folder. Removes invalid characters and adds a trailing back slash if required.
        ///  Strips starting quotation mark if not ending with it.
        /// </summary>
        /// <param name="folderName">The folder path.</param>
        /// <returns>Validated folder path.
        /// Returns null if anything went wrong with the folder path e.g. The folder itself or the drive does not exist</returns>
        string GetValidFolderName(string folderName);

        /// <summary>
        /// Determines whether folder is on a local drive.
        /// </summary>
        /// <param name="folderName">Folder name.</param>
        /// <returns>
        ///   <c>true</c> if folder is on local drive, otherwise <c>false</c>.
        /// </returns>
        bool IsFolderLocal(string folderName);

        /// <summary>
        /// Tells whether a path refers to a network location that is in use.
        /// </summary>
        bool IsUsedNetworkPath(string path);

        /// <summary>
        /// Determines whether file is in base folder or subfolder.
        /// </summary>
        /// <param name="baseFolderInfo">The base folder info.</param>
        /// <param name="fileInfo">The file info.</param>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        /// <returns></returns>
        bool IsFileLocal(DirectoryInfo baseFolderInfo, FileInfo fileInfo, bool recursive);

        /// <summary>
        /// Determines whether file is in base folder or subfolder.
        /// </summary>
        /// <param name="baseFolderFullName">Full name of the base folder.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        /// <returns></returns>
        bool IsFileLocal(string baseFolderFullName, string fileName, bool recursive);

        /// <summary>
        /// Check whether file is locked.
        /// </summary>
        /// <param name="filename">Filename.</param>
        /// <returns>True if locked, else false.</returns>
        bool IsFileLocked(string filename);

        /// <summary>
        /// Determines whether the filename is valid.
        /// https://msdn.microsoft.com/de-de/library/windows/desktop/aa365247(v=vs.85).aspx
        /// </summary>
        /// <param name="filename">The filename to check.</param>
        /// <returns>
        ///   <c>true</c> if [is filename valid] [the specified filename]; otherwise, <c>false</c>.
        /// </returns>
        FilenameValidationResult IsFilenameValid(string filename);

        /// <summary>
        /// The bool overload only reports success, while the string overload returns a
        /// SequenceResult with details.
        /// </summary>
        bool MoveDir(DirectoryInfo srcDirInfo, DirectoryInfo destDirInfo, ReplaceMode mode);

        /// <summary>
        /// Moves from source directory to destination directory.
        /// </summary>
        /// <param name="srcDirInfo">Full name of the source directory.</param>
        /// <param name="destDirInfoName">Full name of the destination directory.</param>
        /// <param name="mode">The mode.</param>
        /// <returns></returns>
        SequenceResult MoveDir(string srcDirInfo, string destDirInfoName, ReplaceMode mode);

        /// <summary>
        /// Moves from source file to destination file.
        /// </summary>
        /// <param name="fileInfo">The file info.</param>
        /// <param name="destDirInfo">The dest directory information.</param>
        /// <param name="mode">The mode.</param>
        /// <returns></returns>
        void MoveFile(FileInfo fileInfo, DirectoryInfo destDirInfo, ReplaceMode mode);

        /// <summary>
        /// Reads the last line of a csv-file synchronously.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="encoding">The file encoding.</param>
        /// <returns>
        /// Last written line in file.
        /// </returns>
        string ReadlastLine(string fileName, Encoding encoding);

        /// <summary>
        /// Return all read text.
        /// </summary>
        /// <param name="filePath">Name of the file.</param>
        /// <returns>Contains the readings of the file.</returns>
        string ReadAllLines(string filePath);

        /// <summary>
        /// Tries to delete given files and returns failed files.
        /// </summary>
        /// <param name="files">All files to delete.</param>
        /// <returns>
        /// Concurrent queue of all files that could not be deleted.
        /// </returns>
        ConcurrentBag<string> DeleteFiles(string[] files);

        /// <summary>
        /// Replaces the extension.
        /// </summary>
        /// <param name="fileName">The FileName.</param>
        /// <param name="newExtension">The new extension.</param>
        /// <returns></returns>
        string ReplaceExtension(string fileName, string newExtension);

        /// <summary>
        /// Extracts the serialnumber from scd1 container.
        /// </summary>
        /// <param name="fileName">The filename.</param>
        /// <returns></returns>
        string ExtractSerialnumberFromScd1Container(string fileName);

        /// <summary>
        /// Gets the temporary path.
        /// </summary>
        /// <returns></returns>
        string GetTempPath();

        /// <summary>
        /// Copies the file.
        /// </summary>
        /// <param name="sourceFilename">The source filename.</param>
        /// <param name="destinationFilename">The destination filename.</param>
        /// <returns></returns>
        bool CopyFile(string sourceFilename, string destinationFilename);

        /// <summary>
        /// Copies the folder.
        /// </summary>
        /// <param name="sourceName">The source name.</param>
        /// <param name="destinationName">The destination name.</param>
        void CopyFolder(string sourceName, string destinationName);

        /// <summary>
        /// Copies the file.
        /// </summary>
        /// <param name="fileToCopy">The file to copy.</param>
        /// <param name="destFileName">The destination file name.</param>
        /// <param name="overwrite">if set to <c>true</c> [overwrite].</param>
        /// <returns></returns>
        FileInfo CopyTo(FileInfo fileToCopy,  string destFileName, bool overwrite);

        /// <summary>
        /// Directory exists.
        /// </summary>
        /// <param name="directory">The directory.</param>
        /// <returns></returns>
        bool DirectoryExists(string directory);

        /// <summary>
        /// File exists.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        bool FileExists(string path);

        /// <summary>
        /// Creates the directory.
        /// </summary>
        /// <param name="path">The path to create the directory at.</param>
        /// <returns></returns>
        DirectoryInfo CreateDirectory(string path);

        /// <summary>
        /// Creates the subdirectory.
        /// </summary>
        /// <param name="targetDirectory">The target directory.</param>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        DirectoryInfo CreateSubdirectory(DirectoryInfo targetDirectory, string path);

        /// <summary>
        /// Gets the file creation time UTC.
        /// </summary>
        /// <param name="fileFullName">Full name of the file.</param>
        /// <returns></returns>
        System.DateTime GetFileCeationTimeUtc(string fileFullName);

        /// <summary>
        /// Gets the taget directories.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        DirectoryInfo[] GetDirectories(DirectoryInfo source);

        /// <summary>
        /// Gets the full path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="path"/> is <see langword="null"/>.</exception>
        string GetFullPath(string path);

        /// <summary>
        /// Gets the version regex pattern.
        /// </summary>
        /// <param name="version">The version.</param>
        /// <param name="fieldCount">The field count.</param>
        /// <returns></returns>
        string VersionRegexPattern(System.Version version, int fieldCount);

        /// <summary>
        /// Sets the file creation time.
        /// </summary>
        /// <param name="fileFullName">Full name of the file.</param>
        /// <param name="creationTime">The creation time.</param>
        void SetFileCreationTime(string fileFullName, System.DateTime creationTime);

        /// <summary>
        /// Will the path fit to specified path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="spareSubFolders">The spare sub folders.</param>
        /// <param name="spareFilename">The spare filename.</param>
        /// <returns></returns>
        bool WillPathFit(string path, byte spareSubFolders, byte spareFilename);

        /// <summary>
        /// Replaces the invalid file chars.
        /// </summary>
        /// <param name="fileName">The name of the file.</param>
        /// <returns></returns>
        string ReplaceInvalidFileChars(string fileName);

        /// <summary>
        /// Gets the length of all files in given directory recursively.
        /// </summary>
        /// <param name="directoryName">Directory to measure.</param>
        /// <returns>The total size in bytes.</returns>
        long GetDirectorySize(string directoryName);

        /// <summary>
        /// These permission checks look at the path before an operation begins. The outcome can
        /// still change before the actual write, create or delete, so the operation itself must
        /// also handle failure.
        /// </summary>
        bool CanWriteToPath(string path);
        bool CanCreateDirectoryInPath(string path);
        bool CanDeleteInPath(string path);

        /// <summary>
        /// Reads all bytes of the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>The file content.</returns>
        byte[] ReadAllBytes(string fileName);

        /// <summary>
        /// Creates a temporary folder with a random name.
        /// </summary>
        /// <returns>The path of the created folder.</returns>
        string CreateRandomTempFolder();

        /// <summary>
        /// Gets the download time stamp string.
        /// </summary>
        /// <returns></returns>
        string GetDownloadTimeStampString();
    }
}
