using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// Converts a SqliteDatabase container
    /// <para>In implementations use the <see cref="SqliteConverterAttribute"/> </para>
    /// </summary>
    public interface ISQLiteDatabaseConverter
    {
        /// <summary>
        /// The version of the database to convert
        /// </summary>
        long FromVersion { get; }

        /// <summary>
        /// Called to convert the database file.
        /// </summary>
        /// <returns></returns>
        Boolean Convert(String fileName, Func<String, Boolean> createDatabaseFile);
    }
}
