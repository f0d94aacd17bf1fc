using ElsaFen.LibInternal.Basics.Helpers;

namespace ElsaFen.LibInternal.Basics.Interfaces.Helper
{
    /// <summary>
    /// Backups are identified by their directory. CreateBackup reports the backed-up paths on
    /// success and the failed paths on failure through the same out parameter.
    /// </summary>
    public interface IBackupHelper
    {
        /// <summary>
        /// Creates the backup.
        /// </summary>
        /// <param name="backupDirectory">Name of the backup directory.</param>
        /// <param name="result">
        /// <para>If succeeded: The backed-up file paths.</para>
        /// <para>If unsucessful: The failed paths.</para></param>
        /// <param name="files">The files.</param>
        /// <returns></returns>
        bool CreateBackup(string backupDirectory, out SequenceResult result, params string[] files);

        /// <summary>
        /// Restores the backup.
        /// </summary>
        /// <param name="backupDirectory">The backup directory.</param>
        /// <param name="restoreDirectory">The restore directory.</param>
        /// <returns></returns>
        bool RestoreBackup(string backupDirectory, string restoreDirectory);

        /// <summary>
        /// Deletes the backup.
        /// </summary>
        /// <param name="backupDirectory">The backup directory.</param>
        /// <returns></returns>
        bool DeleteBackup(string backupDirectory);

        /// <summary>
        /// Checks if the backup exists
        /// </summary>
        /// <param name="backupDirectory">The backup directory.</param>
        /// <returns></returns>
        bool BackupExists(string backupDirectory);
    }
}
