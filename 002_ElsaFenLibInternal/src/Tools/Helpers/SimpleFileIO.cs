using System;
using System.IO;

using ElsaFen.LibInternal.Globalization.Helper;
using ElsaFen.LibInternal.Tools.Logging.Helper;

namespace ElsaFen.LibInternal.Tools.Helpers
{
    /// <summary>
    /// A collection of static methods to handle File and Directory operations with a focus on creating
    /// an error message as text.
    /// All operations using Exceptions. The exceptions will be caught and passed to the LibInternal.Tools.Helpers.LogHelper. 
    /// </summary>
    public static class SimpleFileIO
    {
        #region Methods

        /// <summary>
        /// Determines whether the specified directory name exists.
        /// In any exception case false will be returned. The exceptions will be caught and logged via
        /// LibInternal.Tools.Helpers.LogHelper
        /// </summary>
        /// <param name="directory">The directory which exist should be check.</param>
        /// <returns>
        /// True if the directory exits; false if any exception occur.
        /// </returns>
        public static bool DoesDirectoryExist(string directory)
        {
            var existDirectory = false;
            try
            {
                // A null path returns false without logging, since no exception occurs.
                if (directory != null)
                {
                    existDirectory = Directory.Exists(directory);
                }
            }
            catch (Exception fileSysException)
            {
                LogHelper.Instance.LogError(
                    ExceptionHelper.FileSystemExceptionToText(fileSysException, directory),
                    LogMessageType.File);
            }

            return existDirectory;
        }

        /// <summary>
        /// Determines whether the specified file exists.
        /// In any exception case false will be returned. The exceptions will be caught and logged via
        /// LibInternal.Tools.Helpers.LogHelper
        /// </summary>
        /// <param name="fileName">The file which exist should be check.</param>
        /// <returns>
        /// True if the file exits; false if any exception occur.
        /// </returns>
        public static bool DoesFileExist(string fileName)
        {
            var existFile = false;
            try
            {
                // A null name returns false without logging anything.
                if (fileName != null)
                {
                    existFile = File.Exists(fileName);
                }
            }
            catch (Exception fileSysException)
            {
                LogHelper.Instance.LogError(
                    ExceptionHelper.FileSystemExceptionToText(fileSysException, fileName),
                    LogMessageType.File);
            }

            return existFile;
        }

        /// <summary>
        /// Deletes a specified directory.
        /// In any exception the file will not be deleted. The exceptions will be caught and logged via
        /// LibInternal.Tools.Helpers.LogHelper
        /// </summary>
        /// <param name="directory">The directory to be deleted.</param>
        /// <param name="recursive"><code>True</code> will delete the subdirectories. <code>False</code> will not. Default is <code>false</code>.</param>
        /// <returns>
        /// <code>True</code> if the directory has been deleted, otherwise <code>false</code>.
        /// </returns>
        /// <remarks>
        /// Hint : there have been some issues when trying to delete a directory using its
        /// short path name.
        /// </remarks>
        public static bool DeleteDirectory(string directory, bool recursive = false)
        {
            var dirSuccessfulDeleted = false;
            try
            {
                // A missing directory returns false silently; only failures are logged.
                if (Directory.Exists(directory))
                {
                    // Without recursive, a directory that is not empty throws and is logged.
                    Directory.Delete(directory, recursive);
                    dirSuccessfulDeleted = true;
                }
            }
            catch (Exception fileSysExceptions)
            {
                LogHelper.Instance.LogError(
                    ExceptionHelper.FileSystemExceptionToText(fileSysExceptions, directory),
                    LogMessageType.File);
            }

            return dirSuccessfulDeleted;
        }

        /// <summary>
        /// Deletes a FileInfo.
        /// In any exception the file will not be deleted. The exceptions will be caught and logged via
        /// LibInternal.Tools.Helpers.LogHelper
        /// </summary>
        /// <param name="fileInfo">Informationen about the file to be deleted.</param>
        /// <returns>
        /// <code>True</code> if the file has been deleted, otherwise <code>false</code>
        /// </returns>
        /// <remarks>
        /// Hint : there have been some issues when trying to delete a file using its
        /// short path name.
        /// </remarks>
        public static bool DeleteFile(FileInfo fileInfo)
        {
            var fileSuccessfulDeleted = false;
            try
            {
                // FileInfo.Delete does not throw for a missing file, so true means only that no
                // error occurred.
                if (fileInfo != null)
                {
                    fileInfo.Delete();
                    fileSuccessfulDeleted = true;
                }
            }
            catch (Exception fileSysExceptions)
            {
                // A placeholder name is used so the log text still has something for {0}.
                var fileSystemObjectName = "unknown";
                if (fileInfo != null)
                {
                    fileSystemObjectName = fileInfo.FullName;
                }

                LogHelper.Instance.LogError(
                    ExceptionHelper.FileSystemExceptionToText(fileSysExceptions, fileSystemObjectName),
                    LogMessageType.File);
            }

            return fileSuccessfulDeleted;
        }

        /// <summary>
        /// Deletes a specified file.
        /// In any exception the file will not be deleted. The exceptions will be caught and logged via
        /// LibInternal.Tools.Helpers.LogHelper
        /// </summary>
        /// <param name="fileName">The file to be deleted.</param>
        /// <returns>
        /// True if the file has been deleted, otherwise false
        /// </returns>
        /// <remarks>
        /// Hint : there have been some issues when trying to delete a file using its
        /// short path name.
        /// </remarks>
        public static bool DeleteFile(string fileName)
        {
            var fileSuccessfulDeleted = false;
            try
            {
                // A missing file returns false without logging.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                    fileSuccessfulDeleted = true;
                }
            }
            catch (Exception fileSysExceptions)
            {
                LogHelper.Instance.LogError(
                    ExceptionHelper.FileSystemExceptionToText(fileSysExceptions, fileName),
                    LogMessageType.File);
            }

            return fileSuccessfulDeleted;
        }

        /// <summary>
        /// Deletes all found file in the directory using the pattern.
        /// Similar to the Windows command "del" with parameter "*.*" or alike.
        /// In any exception the file will not be deleted. The exceptions will be caught and logged via
        /// LibInternal.Tools.Helpers.LogHelper
        /// </summary>
        /// <param name="directory">The directory which contains the files.</param>
        /// <param name="mask">Optional. Wildcard mask (optionally using '*' and '?' followed by an extension.</param>
        /// <returns>Returns the number of files which have been deleted successfully.</returns>
        /// <remarks>
        /// see http://msdn.microsoft.com/de-de/library/system.io.directory.getfiles%28v=vs.110%29.aspx
        /// </remarks>
        public static int DeleteFiles(string directory, string mask = "*.*")
        {
            // An empty mask is turned into "*.*" so that every file matches.
            if (string.IsNullOrEmpty(mask))
            {
                mask = "*.*";
            }

            var deletedFiles = 0;
            try
            {
                // Deletion stops at the first failure; the count includes only the files removed
                // before it, and files already deleted stay deleted.
                foreach (var file in Directory.EnumerateFiles(directory, mask))
                {
                    File.Delete(file);
                    deletedFiles++;
                }
            }
            catch (Exception fileSysExceptions)
            {
                LogHelper.Instance.LogError(
                    ExceptionHelper.FileSystemExceptionToText(fileSysExceptions, directory),
                    LogMessageType.File);
            }

            return deletedFiles;
        }

        /// <summary>
        /// Gets a file date and time.
        /// In any exception DateTime.MinValue will be returned. The exceptions will be caught 
        /// and logged via LibInternal.Tools.Helpers.LogHelper
        /// </summary>
        /// <param name="fileName">The file to be checked</param>
        /// <returns>
        /// Returns a DateTime variable or DateTime.MinValue if any exception occurs
        /// </returns>
        public static DateTime GetFileDateTime(string fileName)
        {
            var date = DateTime.MinValue;
            try
            {
                if (File.Exists(fileName))
                {
                    var fileInfo = new FileInfo(fileName);
                    // This returns the last access time, not the write or creation time.
                    date = fileInfo.LastAccessTime;
                }
            }
            catch (Exception fileSysException)
            {
                LogHelper.Instance.LogError(
                    ExceptionHelper.FileSystemExceptionToText(fileSysException, fileName),
                    LogMessageType.File);
            }

            return date;
        }


        /// <summary>
        /// Try to reset the ReadOnly Attribute of a given file.
        /// In any exception the attribute will not be reset. The exceptions will be caught and logged via
        /// LibInternal.Tools.Helpers.LogHelper
        /// </summary>
        /// <param name="fileName">The file to be checked.</param>
        /// <returns>
        /// True if the attribute has been reset, otherwise false
        /// </returns>
        public static bool ResetReadOnlyAttribute(string fileName)
        {
            return SetAttributeValue(fileName, FileAttributes.ReadOnly, false);
        }

        /// <summary>
        /// Set or reset an attribute of a file
        /// In any exception the attribute value will not be set. The exceptions will be caught and logged via
        /// LibInternal.Tools.Helpers.LogHelper
        /// </summary>
        /// <param name="fileName">The file to be checked.</param>
        /// <param name="attribute">The attribute to set - <code>System.IO.FileAttributes.ReadOnly</code></param>
        /// <param name="set">The flag wether to set or reset.</param>
        /// <returns>
        /// True if the attribute has been rewritten, otherwise false
        /// </returns>
        public static bool SetAttributeValue(string fileName, FileAttributes attribute, bool set)
        {
            var success = false;
            // The log shows "nothing" when the failure happens before the file is known to exist.
            var scope = "nothing";
            try
            {
                if (File.Exists(fileName))
                {
                    scope = fileName;
                    var info = new FileInfo(fileName);
                    var current = info.GetAccessControl();
                    if (set)
                    {
                        // Setting protects the file's access rules and keeps the inherited ones as
                        // explicit copies.
                        current.SetAccessRuleProtection(true, true);
                        info.Attributes |= attribute;
                    }
                    else
                    {
                        // Resetting turns inheritance back on for the file's access rules.
                        current.SetAccessRuleProtection(false, false);
                        info.Attributes &= ~attribute;
                    }

                    // The attribute is already written above, so a failure here can leave the
                    // attribute changed while success stays false.
                    info.SetAccessControl(current);
                    success = true;
                }
            }
            catch (Exception fileSysExceptions)
            {
                LogHelper.Instance.LogError(
                    ExceptionHelper.FileSystemExceptionToText(fileSysExceptions, scope),
                    LogMessageType.File);
            }

            return success;
        }

        #endregion
    }
}
