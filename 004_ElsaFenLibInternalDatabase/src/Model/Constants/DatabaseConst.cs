using System.Collections.Generic;

namespace ElsaFen.LibInternal.Database.Model.Constants
{
    /// <summary>
    /// Constant values for database management.
    /// </summary>
    public static class DatabaseConst
    {
        /// <summary>
        /// Constant indiciating no database in the database version table.
        /// </summary>
        public const long NoDatabase = 0;

        /// <summary>
        /// Constant indicating the last db version not managed by subsequent approach.
        /// </summary>
        public const long DiscontinuedVersion = 33;

        /// <summary>
        /// Constant mentioning the current database version.
        /// </summary>
        public const long CurrentVersion = 37;

        /// <summary>
        /// Default database versions that may be migrated.
        /// </summary>
        public static readonly IList<long> VersionLegacy = new List<long>
        {
            33, 34, 35, 36
        }.AsReadOnly();
    }
}
