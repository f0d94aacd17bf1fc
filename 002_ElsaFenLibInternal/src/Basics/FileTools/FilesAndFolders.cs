using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;

namespace ElsaFen.LibInternal.Basics.FileTools
{
    /// <summary>
    /// File-system helpers. Each member is static and is also offered through
    /// <see cref="IFilesAndFolders"/>, so that callers can substitute the disk access.
    /// </summary>
    public class FilesAndFolders : IFilesAndFolders
    {
        #region Constants

        /// <summary>
        /// Longest full file name (MAX_PATH less the terminating zero).
        /// </summary>
        private const int MaxFilePathLength = 259;

        /// <summary>
        /// Longest directory name: room must stay for an 8.3 file name.
        /// </summary>
        private const int MaxDirectoryPathLength = 247;

        private const int MaxFileNameLength = 255;

        #endregion

        #region IFilesAndFolders

        string IFilesAndFolders.AssemblyDirectoryS => AssemblyDirectoryS;
        string IFilesAndFolders.GetUniqueFileName(string fileName) => GetUniqueFileName(fileName);
        string IFilesAndFolders.GetAllExtensions(string filename) => GetAllExtensions(filename);
        bool IFilesAndFolders.GetDiskFreeSpace(string directoryName, out ulong freeBytesAvailable, out ulong totalNumberOfBytes, out ulong totalNumberOfFreeBytes) =>
            GetDiskFreeSpace(directoryName, out freeBytesAvailable, out totalNumberOfBytes, out totalNumberOfFreeBytes);
        bool IFilesAndFolders.CompareFilesForEquality(FileInfo file1, FileInfo file2) => CompareFilesForEquality(file1, file2);
        bool IFilesAndFolders.ClearFolder(string baseDirectoryName) => ClearFolder(baseDirectoryName);
        bool IFilesAndFolders.ClearFolder(DirectoryInfo baseDirectoryInfo) => ClearFolder(baseDirectoryInfo);
        SequenceResult IFilesAndFolders.ClearFolder(string path, DirectoryDeleteCriteria deleteCriteria) => ClearFolder(path, deleteCriteria);
        string IFilesAndFolders.DeleteDirectory(string directory) => DeleteDirectory(directory);
        string IFilesAndFolders.DeleteFile(string fileName) => DeleteFile(fileName);
        string IFilesAndFolders.DeleteDataFile(string fileName) => DeleteDataFile(fileName);
        FileInfo[] IFilesAndFolders.FileRenameRegex(DirectoryInfo startDirectory, string fileNamePattern, string replacePattern, SearchOption searchOption) =>
            FileRenameRegex(startDirectory, fileNamePattern, replacePattern, searchOption);
        FileInfo[] IFilesAndFolders.FileRenameRegex(DirectoryInfo startDirectory, Regex fileNameRegex, string replacePattern, SearchOption searchOption) =>
            FileRenameRegex(startDirectory, fileNameRegex, replacePattern, searchOption);
        DirectoryInfo[] IFilesAndFolders.FindDirectoriesRegex(DirectoryInfo startDirectory, string dirNamePattern, SearchMode mode) =>
            FindDirectoriesRegex(startDirectory, dirNamePattern, mode);
        DirectoryInfo[] IFilesAndFolders.FindDirectoriesRegex(DirectoryInfo startDirectory, Regex dirNameRegex, SearchMode mode) =>
            FindDirectoriesRegex(startDirectory, dirNameRegex, mode);
        FileInfo[] IFilesAndFolders.FindFilesRegex(DirectoryInfo startDirectory, string fileNamePattern, SearchOption searchOption) =>
            FindFilesRegex(startDirectory, fileNamePattern, searchOption);
        FileInfo[] IFilesAndFolders.FindFilesRegex(DirectoryInfo startDirectory, Regex fileNameRegex, SearchOption searchOption) =>
            FindFilesRegex(startDirectory, fileNameRegex, searchOption);
        Dictionary<FileInfo, string> IFilesAndFolders.GetAlias(IEnumerable<FileInfo> fileInfos) => GetAlias(fileInfos);
        string IFilesAndFolders.GetFilenameTimeStamp(DateTime dateTime) => GetFilenameTimeStamp(dateTime);
        string IFilesAndFolders.GetFolderTimeStamp(DateTime dateTime) => GetFolderTimeStamp(dateTime);
        string IFilesAndFolders.GetFileNameWithoutAnyExtension(string filename) => GetFileNameWithoutAnyExtension(filename);
        string IFilesAndFolders.GetFileNameWithoutExtension(string filename) => GetFileNameWithoutExtension(filename);
        FileInfo[] IFilesAndFolders.GetFiles(DirectoryInfo directory) => GetFiles(directory);
        string[] IFilesAndFolders.GetFiles(string path) => GetFiles(path);
        IEnumerable<FileInfo> IFilesAndFolders.GetFiles(DirectoryInfo directory, string pattern) => GetFiles(directory, pattern);
        string IFilesAndFolders.GetRelativePath(DirectoryInfo reference, FileSystemInfo operand) => GetRelativePath(reference, operand);
        string IFilesAndFolders.GetRelativePath(string reference, string operand) => GetRelativePath(reference, operand);
        string IFilesAndFolders.GetSubFolderName(string baseFolderFullName, string fileName) => GetSubFolderName(baseFolderFullName, fileName);
        string IFilesAndFolders.GetSubFolderName(DirectoryInfo baseFolderInfo, FileInfo fileInfo) => GetSubFolderName(baseFolderInfo, fileInfo);
        DirectoryInfo IFilesAndFolders.GetTopmostExistingFolder(string path) => GetTopmostExistingFolder(path);
        string IFilesAndFolders.GetValidFilename(string fileName) => GetValidFilename(fileName);
        string IFilesAndFolders.AddTrailingBackslashIfRequired(string folderName) => AddTrailingBackslashIfRequired(folderName);
        DriveType IFilesAndFolders.GetDriveType(string pathToResource) => GetDriveType(pathToResource);
        string IFilesAndFolders.GetValidFolderName(string folderName) => GetValidFolderName(folderName);
        bool IFilesAndFolders.IsFolderLocal(string folderName) => IsFolderLocal(folderName);
        bool IFilesAndFolders.IsUsedNetworkPath(string path) => IsUsedNetworkPath(path);
        bool IFilesAndFolders.IsFileLocal(DirectoryInfo baseFolderInfo, FileInfo fileInfo, bool recursive) => IsFileLocal(baseFolderInfo, fileInfo, recursive);
        bool IFilesAndFolders.IsFileLocal(string baseFolderFullName, string fileName, bool recursive) => IsFileLocal(baseFolderFullName, fileName, recursive);
        bool IFilesAndFolders.IsFileLocked(string filename) => IsFileLocked(filename);
        FilenameValidationResult IFilesAndFolders.IsFilenameValid(string filename) => IsFilenameValid(filename);
        bool IFilesAndFolders.MoveDir(DirectoryInfo srcDirInfo, DirectoryInfo destDirInfo, ReplaceMode mode) => MoveDir(srcDirInfo, destDirInfo, mode);
        SequenceResult IFilesAndFolders.MoveDir(string srcDirInfo, string destDirInfoName, ReplaceMode mode) => MoveDir(srcDirInfo, destDirInfoName, mode);
        void IFilesAndFolders.MoveFile(FileInfo fileInfo, DirectoryInfo destDirInfo, ReplaceMode mode) => MoveFile(fileInfo, destDirInfo, mode);
        string IFilesAndFolders.ReadlastLine(string fileName, Encoding encoding) => ReadlastLine(fileName, encoding);
        string IFilesAndFolders.ReadAllLines(string filePath) => ReadAllLines(filePath);
        ConcurrentBag<string> IFilesAndFolders.DeleteFiles(string[] files) => DeleteFiles(files);
        string IFilesAndFolders.ReplaceExtension(string fileName, string newExtension) => ReplaceExtension(fileName, newExtension);
        string IFilesAndFolders.ExtractSerialnumberFromScd1Container(string fileName) => ExtractSerialnumberFromScd1Container(fileName);
        string IFilesAndFolders.GetTempPath() => GetTempPath();
        bool IFilesAndFolders.CopyFile(string sourceFilename, string destinationFilename) => CopyFile(sourceFilename, destinationFilename);
        void IFilesAndFolders.CopyFolder(string sourceName, string destinationName) => CopyFolder(sourceName, destinationName);
        FileInfo IFilesAndFolders.CopyTo(FileInfo fileToCopy, string destFileName, bool overwrite) => CopyTo(fileToCopy, destFileName, overwrite);
        bool IFilesAndFolders.DirectoryExists(string directory) => DirectoryExists(directory);
        bool IFilesAndFolders.FileExists(string path) => FileExists(path);
        DirectoryInfo IFilesAndFolders.CreateDirectory(string path) => CreateDirectory(path);
        DirectoryInfo IFilesAndFolders.CreateSubdirectory(DirectoryInfo targetDirectory, string path) => CreateSubdirectory(targetDirectory, path);
        DateTime IFilesAndFolders.GetFileCeationTimeUtc(string fileFullName) => GetFileCeationTimeUtc(fileFullName);
        DirectoryInfo[] IFilesAndFolders.GetDirectories(DirectoryInfo source) => GetDirectories(source);
        string IFilesAndFolders.GetFullPath(string path) => GetFullPath(path);
        string IFilesAndFolders.VersionRegexPattern(Version version, int fieldCount) => VersionRegexPattern(version, fieldCount);
        void IFilesAndFolders.SetFileCreationTime(string fileFullName, DateTime creationTime) => SetFileCreationTime(fileFullName, creationTime);
        bool IFilesAndFolders.WillPathFit(string path, byte spareSubFolders, byte spareFilename) => WillPathFit(path, spareSubFolders, spareFilename);
        string IFilesAndFolders.ReplaceInvalidFileChars(string fileName) => ReplaceInvalidFileChars(fileName);
        long IFilesAndFolders.GetDirectorySize(string directoryName) => GetDirectorySize(directoryName);
        bool IFilesAndFolders.CanWriteToPath(string path) => CanWriteToPath(path);
        bool IFilesAndFolders.CanCreateDirectoryInPath(string path) => CanCreateDirectoryInPath(path);
        bool IFilesAndFolders.CanDeleteInPath(string path) => CanDeleteInPath(path);
        byte[] IFilesAndFolders.ReadAllBytes(string fileName) => ReadAllBytes(fileName);
        string IFilesAndFolders.CreateRandomTempFolder() => CreateRandomTempFolder();
        string IFilesAndFolders.GetDownloadTimeStampString() => GetDownloadTimeStampString();

        #endregion

        #region Properties

        /// <summary>
        /// Gets the directory of this library, which is the program folder.
        /// </summary>
        /// <summary>
        /// The folder of this assembly: where it was loaded from, also when the runtime runs a
        /// shadow copy of it (as test runners do), so that the files beside it are found.
        /// </summary>
        public static string AssemblyDirectoryS
        {
            get
            {
                var assembly = typeof(FilesAndFolders).Assembly;
                var location = assembly.Location;
                try
                {
                    var codeBase = new Uri(assembly.CodeBase);
                    if (codeBase.IsFile && File.Exists(codeBase.LocalPath))
                    {
                        location = codeBase.LocalPath;
                    }
                }
                catch (Exception ex) when (ex is UriFormatException || ex is NotSupportedException || ex is InvalidOperationException)
                {
                    // A dynamic assembly or an odd path: the load location it is.
                }

                return Path.GetDirectoryName(location);
            }
        }

        #endregion

        #region Names and paths

        /// <summary>
        /// Returns the file name itself when no such file exists, else the first free name
        /// "name (n).ext".
        /// </summary>
        public static string GetUniqueFileName(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return fileName;
            }

            var folder = Path.GetDirectoryName(fileName) ?? string.Empty;
            var name = Path.GetFileNameWithoutExtension(fileName);
            var extension = Path.GetExtension(fileName);
            var counter = 1;
            string candidate;
            do
            {
                candidate = Path.Combine(folder, $"{name} ({counter++}){extension}");
            }
            while (File.Exists(candidate));

            return candidate;
        }

        /// <summary>
        /// Gets every extension of a file name, e.g. ".cmtr.xml" of "trend.cmtr.xml".
        /// </summary>
        public static string GetAllExtensions(string filename)
        {
            var name = Path.GetFileName(filename) ?? string.Empty;
            var dot = name.IndexOf('.');
            return dot < 0 ? string.Empty : name.Substring(dot);
        }

        /// <summary>
        /// Gets the file name without any of its extensions, e.g. "trend" of "trend.cmtr.xml".
        /// </summary>
        public static string GetFileNameWithoutAnyExtension(string filename)
        {
            var name = Path.GetFileName(filename) ?? string.Empty;
            var dot = name.IndexOf('.');
            return dot < 0 ? name : name.Substring(0, dot);
        }

        public static string GetFileNameWithoutExtension(string filename) => Path.GetFileNameWithoutExtension(filename);

        public static string ReplaceExtension(string fileName, string newExtension) => Path.ChangeExtension(fileName, newExtension);

        public static string GetFilenameTimeStamp(DateTime dateTime) => dateTime.ToString("yyyyMMdd_HHmmssfff", CultureInfo.InvariantCulture);

        public static string GetFolderTimeStamp(DateTime dateTime) => dateTime.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);

        /// <summary>
        /// Gets the time stamp of a download started now, in the form of a folder time stamp.
        /// </summary>
        public static string GetDownloadTimeStampString() => GetFolderTimeStamp(DateTime.Now);

        /// <summary>
        /// Replaces each character that a file name cannot hold by an underscore.
        /// </summary>
        public static string ReplaceInvalidFileChars(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return fileName;
            }

            var invalid = Path.GetInvalidFileNameChars().Union(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string(fileName.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }

        public static string GetValidFilename(string fileName) => ReplaceInvalidFileChars(fileName);

        /// <summary>
        /// Removes invalid characters from a folder path and adds a trailing separator; a starting
        /// quotation mark without an ending one is stripped.
        /// </summary>
        /// <returns>The folder path, or null when it is empty or cannot be a path.</returns>
        public static string GetValidFolderName(string folderName)
        {
            if (string.IsNullOrWhiteSpace(folderName))
            {
                return null;
            }

            var name = folderName.Trim();
            if (name.StartsWith("\"", StringComparison.Ordinal) && !name.EndsWith("\"", StringComparison.Ordinal))
            {
                name = name.Substring(1);
            }

            name = new string(name.Where(c => !Path.GetInvalidPathChars().Contains(c) && c != '"' && c != '*' && c != '?' && c != '<' && c != '>' && c != '|').ToArray());
            return name.Length == 0 ? null : AddTrailingBackslashIfRequired(name);
        }

        /// <summary>
        /// Adds a directory separator at the end of a folder name that has none.
        /// </summary>
        public static string AddTrailingBackslashIfRequired(string folderName)
        {
            if (string.IsNullOrEmpty(folderName)
                || folderName.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal)
                || folderName.EndsWith(Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                return folderName;
            }

            return folderName + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Tells whether a full file (or directory) name is short enough.
        /// </summary>
        public static bool IsFileNameLengthOk(string fullName, bool isFile)
        {
            return !string.IsNullOrEmpty(fullName)
                   && fullName.Length <= (isFile ? MaxFilePathLength : MaxDirectoryPathLength)
                   && (Path.GetFileName(fullName)?.Length ?? 0) <= MaxFileNameLength;
        }

        /// <summary>
        /// Tells whether a path, with room for further sub folders and a file name of eight
        /// characters each, stays short enough.
        /// </summary>
        public static bool WillPathFit(string path, byte spareSubFolders, byte spareFilename)
        {
            return !string.IsNullOrEmpty(path)
                   && AddTrailingBackslashIfRequired(path).Length + spareSubFolders * 9 + spareFilename * 8 <= MaxFilePathLength;
        }

        /// <summary>
        /// Checks a full file name: given, free of invalid characters, in an existing folder, not
        /// yet there and short enough.
        /// </summary>
        public static FilenameValidationResult IsFilenameValid(string filename)
        {
            if (string.IsNullOrWhiteSpace(filename))
            {
                return FilenameValidationResult.PathIsEmpty;
            }

            var name = Path.GetFileName(filename);
            if (string.IsNullOrWhiteSpace(name))
            {
                return FilenameValidationResult.FileNotSpecified;
            }

            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || filename.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                return FilenameValidationResult.InvalidCharacters;
            }

            var folder = Path.GetDirectoryName(filename);
            if (string.IsNullOrWhiteSpace(folder))
            {
                return FilenameValidationResult.PathNotSpecified;
            }

            if (!Directory.Exists(folder))
            {
                return FilenameValidationResult.PathDoesNotExist;
            }

            if (!IsFileNameLengthOk(filename, true))
            {
                return FilenameValidationResult.PathTooLong;
            }

            return File.Exists(filename) ? FilenameValidationResult.FileAlreadyExists : FilenameValidationResult.Valid;
        }

        /// <summary>
        /// Gets the absolute path of a path given relative to a start folder; an absolute path is
        /// returned as it stands.
        /// </summary>
        public static string GetAbsolutePath(string start, string path)
        {
            return Path.GetFullPath(Path.IsPathRooted(path) ? path : Path.Combine(start, path));
        }

        public static string GetFullPath(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            return Path.GetFullPath(path);
        }

        public static string GetRelativePath(DirectoryInfo reference, FileSystemInfo operand) => GetRelativePath(reference.FullName, operand.FullName);

        /// <summary>
        /// Gets the operand path relative to the reference folder, "." when both are the same,
        /// with ".." for each folder that must be left.
        /// </summary>
        public static string GetRelativePath(string reference, string operand)
        {
            var referenceParts = SplitPath(Path.GetFullPath(reference));
            var operandParts = SplitPath(Path.GetFullPath(operand));
            var common = 0;
            while (common < referenceParts.Length && common < operandParts.Length
                   && string.Equals(referenceParts[common], operandParts[common], StringComparison.OrdinalIgnoreCase))
            {
                common++;
            }

            var parts = Enumerable.Repeat("..", referenceParts.Length - common).Concat(operandParts.Skip(common)).ToArray();
            return parts.Length == 0 ? "." : string.Join(Path.DirectorySeparatorChar.ToString(), parts);
        }

        public static string GetSubFolderName(DirectoryInfo baseFolderInfo, FileInfo fileInfo) => GetSubFolderName(baseFolderInfo.FullName, fileInfo.FullName);

        /// <summary>
        /// Gets the folder of a file relative to the base folder, empty when the file lies in the
        /// base folder itself.
        /// </summary>
        public static string GetSubFolderName(string baseFolderFullName, string fileName)
        {
            var relative = GetRelativePath(baseFolderFullName, Path.GetDirectoryName(Path.GetFullPath(fileName)));
            return relative == "." ? string.Empty : relative;
        }

        /// <summary>
        /// Gets the deepest folder of the path that exists, null when none does.
        /// </summary>
        public static DirectoryInfo GetTopmostExistingFolder(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return null;
            }

            for (var folder = new DirectoryInfo(Path.GetFullPath(path)); folder != null; folder = folder.Parent)
            {
                if (folder.Exists)
                {
                    return folder;
                }
            }

            return null;
        }

        public static bool IsFileLocal(DirectoryInfo baseFolderInfo, FileInfo fileInfo, bool recursive) => IsFileLocal(baseFolderInfo.FullName, fileInfo.FullName, recursive);

        /// <summary>
        /// Tells whether the file lies in the base folder or, when recursive, in one of its sub
        /// folders.
        /// </summary>
        public static bool IsFileLocal(string baseFolderFullName, string fileName, bool recursive)
        {
            var subFolder = GetSubFolderName(baseFolderFullName, fileName);
            return subFolder.Length == 0 || (recursive && !subFolder.StartsWith("..", StringComparison.Ordinal));
        }

        public static DriveType GetDriveType(string pathToResource)
        {
            if (string.IsNullOrWhiteSpace(pathToResource))
            {
                return DriveType.Unknown;
            }

            if (pathToResource.StartsWith(@"\\", StringComparison.Ordinal))
            {
                return DriveType.Network;
            }

            var root = Path.GetPathRoot(Path.GetFullPath(pathToResource));
            var drive = DriveInfo.GetDrives().Where(d => root != null && root.StartsWith(d.Name, StringComparison.OrdinalIgnoreCase))
                                 .OrderByDescending(d => d.Name.Length).FirstOrDefault();
            return drive?.DriveType ?? DriveType.NoRootDirectory;
        }

        /// <summary>
        /// Tells whether a folder is on a drive of this machine, i.e. on none of the network and
        /// not on a missing one.
        /// </summary>
        public static bool IsFolderLocal(string folderName)
        {
            var type = GetDriveType(folderName);
            return type != DriveType.Network && type != DriveType.NoRootDirectory && !string.IsNullOrWhiteSpace(folderName);
        }

        public static bool IsUsedNetworkPath(string path) => GetDriveType(path) == DriveType.Network && Directory.Exists(path);

        /// <summary>
        /// Gets a pattern that matches a version of <paramref name="fieldCount"/> fields, e.g.
        /// "1.2.3"; with a version, exactly that version.
        /// </summary>
        public static string VersionRegexPattern(Version version, int fieldCount)
        {
            return version == null
                ? string.Join(@"\.", Enumerable.Repeat(@"\d+", Math.Max(1, fieldCount)))
                : Regex.Escape(version.ToString(fieldCount));
        }

        #endregion

        #region Searching

        public static FileInfo[] GetFiles(DirectoryInfo directory) => directory.Exists ? directory.GetFiles() : new FileInfo[0];

        public static string[] GetFiles(string path) => Directory.GetFiles(path);

        public static IEnumerable<FileInfo> GetFiles(DirectoryInfo directory, string pattern) => directory.Exists ? directory.GetFiles(pattern) : new FileInfo[0];

        /// <summary>
        /// The sub folders of <paramref name="source"/>; none when it does not exist.
        /// </summary>
        public static DirectoryInfo[] GetDirectories(DirectoryInfo source) => source.Exists ? source.GetDirectories() : new DirectoryInfo[0];

        public static FileInfo[] FindFilesRegex(DirectoryInfo startDirectory, string fileNamePattern, SearchOption searchOption) =>
            FindFilesRegex(startDirectory, new Regex(fileNamePattern), searchOption);

        public static FileInfo[] FindFilesRegex(DirectoryInfo startDirectory, Regex fileNameRegex, SearchOption searchOption)
        {
            return startDirectory.Exists
                ? startDirectory.GetFiles("*", searchOption).Where(f => fileNameRegex.IsMatch(f.Name)).ToArray()
                : new FileInfo[0];
        }

        public static DirectoryInfo[] FindDirectoriesRegex(DirectoryInfo startDirectory, string dirNamePattern, SearchMode mode) =>
            FindDirectoriesRegex(startDirectory, new Regex(dirNamePattern), mode);

        /// <summary>
        /// Finds the folders whose names match: below the start folder only, in all its sub
        /// folders, or the matching folders nearest to the start folder on each branch.
        /// </summary>
        public static DirectoryInfo[] FindDirectoriesRegex(DirectoryInfo startDirectory, Regex dirNameRegex, SearchMode mode)
        {
            if (!startDirectory.Exists)
            {
                return new DirectoryInfo[0];
            }

            switch (mode)
            {
                case SearchMode.AllDirectories:
                    return startDirectory.GetDirectories("*", SearchOption.AllDirectories).Where(d => dirNameRegex.IsMatch(d.Name)).ToArray();
                case SearchMode.LeftmostDirectories:
                    return startDirectory.GetDirectories().SelectMany(d => dirNameRegex.IsMatch(d.Name)
                        ? new[] { d }
                        : FindDirectoriesRegex(d, dirNameRegex, mode)).ToArray();
                default:
                    return startDirectory.GetDirectories().Where(d => dirNameRegex.IsMatch(d.Name)).ToArray();
            }
        }

        public static FileInfo[] FileRenameRegex(DirectoryInfo startDirectory, string fileNamePattern, string replacePattern, SearchOption searchOption) =>
            FileRenameRegex(startDirectory, new Regex(fileNamePattern), replacePattern, searchOption);

        /// <summary>
        /// Renames each matching file by the replace pattern and returns the renamed files.
        /// </summary>
        public static FileInfo[] FileRenameRegex(DirectoryInfo startDirectory, Regex fileNameRegex, string replacePattern, SearchOption searchOption)
        {
            var renamed = new List<FileInfo>();
            foreach (var file in FindFilesRegex(startDirectory, fileNameRegex, searchOption))
            {
                var target = Path.Combine(file.DirectoryName ?? string.Empty, fileNameRegex.Replace(file.Name, replacePattern));
                file.MoveTo(target);
                renamed.Add(new FileInfo(target));
            }

            return renamed.ToArray();
        }

        /// <summary>
        /// Gets for each file whose name has a part after the first underscore that part as its
        /// alias, e.g. "Pump" for "20240101_Pump.xml".
        /// </summary>
        public static Dictionary<FileInfo, string> GetAlias(IEnumerable<FileInfo> fileInfos)
        {
            var result = new Dictionary<FileInfo, string>();
            foreach (var fileInfo in fileInfos)
            {
                var name = GetFileNameWithoutAnyExtension(fileInfo.Name);
                var underscore = name.IndexOf('_');
                if (underscore >= 0 && underscore < name.Length - 1)
                {
                    result[fileInfo] = name.Substring(underscore + 1);
                }
            }

            return result;
        }

        #endregion

        #region Reading

        public static bool DirectoryExists(string directory) => Directory.Exists(directory);

        public static bool FileExists(string path) => File.Exists(path);

        public static byte[] ReadAllBytes(string fileName) => File.ReadAllBytes(fileName);

        public static string ReadAllLines(string filePath) => File.ReadAllText(filePath);

        /// <summary>
        /// Reads the last line of a text file that is not empty; empty when there is none.
        /// </summary>
        public static string ReadlastLine(string fileName, Encoding encoding)
        {
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream, encoding))
            {
                var last = string.Empty;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length > 0)
                    {
                        last = line;
                    }
                }

                return last;
            }
        }

        public static DateTime GetFileCeationTimeUtc(string fileFullName) => File.GetCreationTimeUtc(fileFullName);

        public static void SetFileCreationTime(string fileFullName, DateTime creationTime) => File.SetCreationTime(fileFullName, creationTime);

        public static long GetDirectorySize(string directoryName) =>
            Directory.Exists(directoryName) ? new DirectoryInfo(directoryName).GetFiles("*", SearchOption.AllDirectories).Sum(f => f.Length) : 0;

        /// <summary>
        /// Tells whether the file cannot be opened for exclusive reading and writing.
        /// </summary>
        public static bool IsFileLocked(string filename)
        {
            try
            {
                using (new FileStream(filename, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    return false;
                }
            }
            catch (FileNotFoundException)
            {
                return false;
            }
            catch (IOException)
            {
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return true;
            }
        }

        /// <summary>
        /// Compares the length and then the content of two files.
        /// </summary>
        public static bool CompareFilesForEquality(FileInfo file1, FileInfo file2)
        {
            if (!file1.Exists || !file2.Exists || file1.Length != file2.Length)
            {
                return false;
            }

            return File.ReadAllBytes(file1.FullName).SequenceEqual(File.ReadAllBytes(file2.FullName));
        }

        /// <summary>
        /// Gets the serial number from the name of a device download container, the part before
        /// the first underscore ("serial_timestamp.scd1").
        /// </summary>
        public static string ExtractSerialnumberFromScd1Container(string fileName)
        {
            var name = GetFileNameWithoutAnyExtension(fileName);
            var underscore = name.IndexOf('_');
            return underscore < 0 ? name : name.Substring(0, underscore);
        }

        /// <summary>
        /// Gets the free space of the drive that holds the directory.
        /// </summary>
        public static bool GetDiskFreeSpace(string directoryName, out ulong freeBytesAvailable, out ulong totalNumberOfBytes, out ulong totalNumberOfFreeBytes)
        {
            freeBytesAvailable = totalNumberOfBytes = totalNumberOfFreeBytes = 0;
            try
            {
                var root = Path.GetPathRoot(Path.GetFullPath(directoryName));
                var drive = DriveInfo.GetDrives().Where(d => d.IsReady && root != null && Path.GetFullPath(directoryName).StartsWith(d.Name, StringComparison.OrdinalIgnoreCase))
                                     .OrderByDescending(d => d.Name.Length).FirstOrDefault();
                if (drive == null)
                {
                    return false;
                }

                freeBytesAvailable = (ulong)drive.AvailableFreeSpace;
                totalNumberOfBytes = (ulong)drive.TotalSize;
                totalNumberOfFreeBytes = (ulong)drive.TotalFreeSpace;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Writing

        public static string GetTempPath() => Path.GetTempPath();

        /// <summary>
        /// Creates a folder with a random name in the temporary folder.
        /// </summary>
        public static string CreateRandomTempFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static DirectoryInfo CreateDirectory(string path) => Directory.CreateDirectory(path);

        public static DirectoryInfo CreateSubdirectory(DirectoryInfo targetDirectory, string path) => targetDirectory.CreateSubdirectory(path);

        /// <summary>
        /// Copies a file, overwriting the target, and creates the target folder when needed.
        /// </summary>
        /// <returns><c>true</c> when the file was copied.</returns>
        public static bool CopyFile(string sourceFilename, string destinationFilename)
        {
            try
            {
                var folder = Path.GetDirectoryName(destinationFilename);
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                File.Copy(sourceFilename, destinationFilename, true);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        public static FileInfo CopyTo(FileInfo fileToCopy, string destFileName, bool overwrite) => fileToCopy.CopyTo(destFileName, overwrite);

        /// <summary>
        /// Copies a folder with its files and sub folders.
        /// </summary>
        public static void CopyFolder(string sourceName, string destinationName)
        {
            Directory.CreateDirectory(destinationName);
            foreach (var file in Directory.GetFiles(sourceName))
            {
                File.Copy(file, Path.Combine(destinationName, Path.GetFileName(file)), true);
            }

            foreach (var folder in Directory.GetDirectories(sourceName))
            {
                CopyFolder(folder, Path.Combine(destinationName, Path.GetFileName(folder)));
            }
        }

        /// <summary>
        /// Deletes a file.
        /// </summary>
        /// <returns>The message of the exception that stopped the deletion, else empty.</returns>
        public static string DeleteFile(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    File.SetAttributes(fileName, FileAttributes.Normal);
                    File.Delete(fileName);
                }

                return string.Empty;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        public static string DeleteDataFile(string fileName) => DeleteFile(fileName);

        /// <summary>
        /// Deletes a directory with all it holds.
        /// </summary>
        /// <returns>The message of the exception that stopped the deletion, else empty.</returns>
        public static string DeleteDirectory(string directory)
        {
            try
            {
                if (Directory.Exists(directory))
                {
                    Directory.Delete(directory, true);
                }

                return string.Empty;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Deletes the files, in parallel.
        /// </summary>
        /// <returns>The files that could not be deleted.</returns>
        public static ConcurrentBag<string> DeleteFiles(string[] files)
        {
            var failed = new ConcurrentBag<string>();
            System.Threading.Tasks.Parallel.ForEach(files ?? new string[0], file =>
            {
                if (DeleteFile(file).Length > 0)
                {
                    failed.Add(file);
                }
            });
            return failed;
        }

        public static bool ClearFolder(string baseDirectoryName) => ClearFolder(new DirectoryInfo(baseDirectoryName));

        /// <summary>
        /// Deletes the files and folders in the folder; the folder itself stays.
        /// </summary>
        public static bool ClearFolder(DirectoryInfo baseDirectoryInfo)
        {
            if (!baseDirectoryInfo.Exists)
            {
                return true;
            }

            var result = true;
            foreach (var file in baseDirectoryInfo.GetFiles())
            {
                result &= DeleteFile(file.FullName).Length == 0;
            }

            foreach (var folder in baseDirectoryInfo.GetDirectories())
            {
                result &= DeleteDirectory(folder.FullName).Length == 0;
            }

            return result;
        }

        /// <summary>
        /// Deletes the files of the folder and of its sub folders, then the folders as the
        /// criteria say: the folder itself and the emptied sub folders, only the emptied sub
        /// folders, or none.
        /// </summary>
        public static SequenceResult ClearFolder(string path, DirectoryDeleteCriteria deleteCriteria)
        {
            var result = new SequenceResult { State = ResultState.Ok };
            if (!Directory.Exists(path))
            {
                return result;
            }

            foreach (var file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
            {
                var message = DeleteFile(file);
                if (message.Length > 0)
                {
                    result.State = ResultState.DeleteError;
                    result.Message = message;
                }
            }

            if ((deleteCriteria & (DirectoryDeleteCriteria.OnlySubDirectories | DirectoryDeleteCriteria.DirectoryAndAllSubDirectories | DirectoryDeleteCriteria.SmartUtilitySelective)) != 0)
            {
                foreach (var folder in Directory.GetDirectories(path).Where(f => !Directory.EnumerateFileSystemEntries(f, "*", SearchOption.AllDirectories).Any(File.Exists)))
                {
                    DeleteDirectory(folder);
                }
            }

            if ((deleteCriteria & DirectoryDeleteCriteria.DirectoryAndAllSubDirectories) != 0 && !Directory.EnumerateFileSystemEntries(path).Any())
            {
                Directory.Delete(path);
            }

            return result;
        }

        /// <summary>
        /// Moves a file into a folder; the mode tells whether an existing target is replaced
        /// always, only when older, or never.
        /// </summary>
        public static void MoveFile(FileInfo fileInfo, DirectoryInfo destDirInfo, ReplaceMode mode)
        {
            destDirInfo.Create();
            var target = new FileInfo(Path.Combine(destDirInfo.FullName, fileInfo.Name));
            if (target.Exists && mode == ReplaceMode.ReplaceOnAndIndex)
            {
                target = new FileInfo(GetUniqueFileName(target.FullName));
            }

            if (target.Exists)
            {
                if (!Replaces(mode, fileInfo, target))
                {
                    return;
                }

                target.Delete();
            }

            fileInfo.MoveTo(target.FullName);
        }

        public static bool MoveDir(DirectoryInfo srcDirInfo, DirectoryInfo destDirInfo, ReplaceMode mode) =>
            MoveDir(srcDirInfo.FullName, destDirInfo.FullName, mode).State == ResultState.Ok;

        /// <summary>
        /// Moves the files and sub folders of a folder into the destination folder, file by file
        /// as <see cref="MoveFile"/> does, and deletes the source folder when it is empty then.
        /// </summary>
        public static SequenceResult MoveDir(string srcDirInfo, string destDirInfoName, ReplaceMode mode)
        {
            var result = new SequenceResult { State = ResultState.Ok };
            try
            {
                foreach (var file in Directory.GetFiles(srcDirInfo))
                {
                    MoveFile(new FileInfo(file), new DirectoryInfo(destDirInfoName), mode);
                }

                foreach (var folder in Directory.GetDirectories(srcDirInfo))
                {
                    var sub = MoveDir(folder, Path.Combine(destDirInfoName, Path.GetFileName(folder)), mode);
                    if (sub.State != ResultState.Ok)
                    {
                        result = sub;
                    }
                }

                if (!Directory.EnumerateFileSystemEntries(srcDirInfo).Any())
                {
                    Directory.Delete(srcDirInfo);
                }
            }
            catch (Exception e)
            {
                result.State = ResultState.MoveError;
                result.Message = e.Message;
                result.Exception = e;
            }

            return result;
        }

        #endregion

        #region Rights

        /// <summary>
        /// Tells whether a file can be written into the folder, by writing and deleting one.
        /// </summary>
        public static bool CanWriteToPath(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || !Directory.Exists(path))
            {
                return false;
            }

            try
            {
                var probe = Path.Combine(path, Path.GetRandomFileName());
                using (new FileStream(probe, FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose))
                {
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Tells whether the folder exists or can be created, i.e. its deepest existing folder
        /// can be written into.
        /// </summary>
        public static bool CanCreateDirectoryInPath(string path)
        {
            var existing = GetTopmostExistingFolder(path);
            return existing != null && CanWriteToPath(existing.FullName);
        }

        public static bool CanDeleteInPath(string path) => CanWriteToPath(path);

        #endregion

        #region Private methods

        private static string[] SplitPath(string path)
        {
            return path.Split(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static bool Replaces(ReplaceMode mode, FileInfo source, FileInfo target)
        {
            switch (mode)
            {
                case ReplaceMode.Always:
                    return true;
                case ReplaceMode.Newer:
                    return source.LastWriteTimeUtc > target.LastWriteTimeUtc;
                default:
                    return false;
            }
        }

        #endregion
    }
}
