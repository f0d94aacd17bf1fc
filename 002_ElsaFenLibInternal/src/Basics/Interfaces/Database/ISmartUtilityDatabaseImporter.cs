using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using System.Threading.Tasks;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// BinaryWorkload holds the background task for the binary part of the import, so a caller can
    /// wait on it or pass it to Abort.
    /// </summary>
    public interface ISmartUtilityDatabaseImporter
    {
        Task<Boolean> BinaryWorkload { get; set; }

        /// <summary>
        /// Merges the specified data layer.
        /// </summary>
        /// <param name="sourceDbPath">The source database path.</param>
        /// <param name="destinationDbPath">The destination database path.</param>
        /// <returns></returns>
        Boolean Merge(string sourceDbPath, string destinationDbPath);

        /// <summary>
        /// Aborts the specified destination directory.
        /// </summary>
        /// <param name="destinationDirectory">The destination directory.</param>
        /// <param name="task">Task to import</param>
        /// <param name="message">The message.</param>
        /// <param name="e">The e.</param>
        void Abort(string destinationDirectory, Task<Boolean> task, string message = null, Exception e = null);
    }
}
