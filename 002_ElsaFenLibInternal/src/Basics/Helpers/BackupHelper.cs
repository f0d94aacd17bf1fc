/*
 * Backs up a list of files into one flat directory, restores such a backup into an installation
 * directory, and deletes backups. File system calls go through the replaceable IFilesAndFolders,
 * except the free-space check, which uses DriveInfo and FileInfo directly. CreateBackup reports
 * through a SequenceResult and returns false at the first failed step, in this order: existing
 * backup, directory creation, free space, then one copy per file. RestoreBackup and DeleteBackup
 * return only a bool.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using System;
using System.IO;

namespace ElsaFen.LibInternal.Basics.Helpers
{
    public class BackupHelper : IBackupHelper
    {
        private IFilesAndFolders filesAndFolders;
        /// <summary>
        /// A FilesAndFolders instance is created on first use unless a caller assigns another
        /// implementation before then.
        /// </summary>
        public IFilesAndFolders FilesAndFolders { get => filesAndFolders ?? (filesAndFolders = new FilesAndFolders()); set => filesAndFolders = value; }

        public bool BackupExists(string backupDirectory)
        {
            // An existing but empty directory does not count as a backup, so CreateBackup can
            // reuse it.
            return this.FilesAndFolders.DirectoryExists(backupDirectory) && this.FilesAndFolders.GetFiles(backupDirectory).Length > 0;
        }

        public bool CreateBackup(string backupDirectory, out SequenceResult result, params string[] files)
        {
            try
            {
                if (this.BackupExists(backupDirectory))
                {
                    result = new SequenceResult()
                    {
                        State = ResultState.Error,
                        Message = Globalization.Strings.ErrorDirectoryAllreadyExists,
                    };
                    return false;
                }

                if (!this.CreateDirectory(backupDirectory))
                {
                    result = new SequenceResult()
                    {
                        State = ResultState.Error,
                        Message = Globalization.Strings.ErrorDirectoryCantCreate,
                    };
                    return false;
                }

                // HasEnoughSpace fills result on both outcomes; on success, that result is
                // overwritten once all copies succeed.
                if (!this.HasEnoughSpace(backupDirectory, files, out result))
                {
                    return false;
                }

                foreach (var file in files)
                {
                    if (!this.TryGetFileName(file, out var fileName))
                    {
                        result = new SequenceResult()
                        {
                            State = ResultState.Error,
                            Message  = string.Format(Globalization.Strings.InvalidFileName, file),
                        };
                        return false;
                    }
                    // Only the file name is kept, so sources from different folders with the same
                    // name map to the same target. A failure here returns false and leaves earlier
                    // copies in place.
                    if (!this.FilesAndFolders.CopyFile(file, Path.Combine(backupDirectory, fileName)))
                    {
                        result = new SequenceResult()
                        {
                            State = ResultState.Error,
                            Message = Globalization.Strings.ErrorCantCopyFiles,
                        };
                        return false;
                    }
                }

                result = new SequenceResult()
                {
                    State = ResultState.Ok,
                };
                return true;
            }
            catch(Exception ex)
            {
                // Any exception, for example from DriveInfo or FileInfo, ends as an Error result
                // that carries the exception.
                result = new SequenceResult()
                {
                    State = ResultState.Error,
                    Message = ex.Message,
                    Exception = ex
                };
                return false;
            }
        }

        public bool DeleteBackup(string backupDirectory)
        {
            // This succeeds when there is nothing to delete, or when DeleteDirectory returns a
            // null or empty string.
            return !this.FilesAndFolders.DirectoryExists(backupDirectory) || 
                string.IsNullOrEmpty(this.FilesAndFolders.DeleteDirectory(backupDirectory));
        }

        public bool RestoreBackup(string backupDirectory, string restoreDirectory)
        {
            if (this.BackupExists(backupDirectory) && this.CreateDirectory(restoreDirectory))
            {
                //delete database files of the current installation
                string database = Path.Combine(restoreDirectory, "su.db");
                // The database file and its -journal, -shm and -wal companions are deleted before
                // copying, so no companion from the current installation sits beside the restored
                // database unless the backup holds its own.
                var filesToDelete = new string[] { database, database + "-journal", database + "-shm", database + "-wal" };
                this.FilesAndFolders.DeleteFiles(filesToDelete);

                //Backup everything is deleted so now restore backup fiels
                foreach (var file in this.FilesAndFolders.GetFiles(backupDirectory))
                {
                    if (!this.TryGetFileName(file, out var fileName))
                    {
                        // A failure stops the restore midway, after the deletion above, with only
                        // some backup files copied.
                        return false;
                    }
                    if (!this.FilesAndFolders.CopyFile(file, Path.Combine(restoreDirectory, fileName)))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        private bool CreateDirectory(string directory)
        {
            // An existing directory counts as success; a missing one fails only when
            // CreateDirectory returns null.
            if (!this.FilesAndFolders.DirectoryExists(directory) && this.FilesAndFolders.CreateDirectory(directory) == null)
            {
                return false;
            }
            return true;
        }

        private bool HasEnoughSpace(string backupDirectory, string[] files, out SequenceResult result)
        {
            var info = new DriveInfo(backupDirectory);
            if (!info.IsReady)
            {
                result = new SequenceResult()
                {
                    Message = Globalization.Strings.ErrorDuringDiskAccess,
                    State = ResultState.Error,
                };
                return false;
            }

            // Only sources that exist are counted: files of 10 MB and 20 MB plus a missing one
            // need 30 MB, and the missing file is left to the copy step.
            long required = 0;
            for (int i = 0; i < files.Length; i++)
            {
                if (this.FilesAndFolders.FileExists(files[i]))
                {
                    required += new FileInfo(files[i]).Length;
                }
            }

            if (info.AvailableFreeSpace < required)
            {
                result = new SequenceResult()
                {
                    State = ResultState.Error,
                    Message = string.Format(Globalization.Strings.InstallerCustomizeFeaturesSizeLabelText, required),
                };
                return false;
            }
            result = new SequenceResult()
            {
                State = ResultState.Ok,
            };
            return true;
        }

        private bool TryGetFileName(string file, out string fileName)
        {
            // A path ending in a separator, such as C:\data\, yields an empty name and so returns
            // false.
            fileName = Path.GetFileName(file);
            return !string.IsNullOrWhiteSpace(fileName);
        }
    }
}
