using System;

namespace ElsaFen.LibInternal.Database.SqLite.Exceptions
{
    /// <summary>
    /// A row of the device's database refers to a row of another table that is not there.
    /// </summary>
    [Serializable]
    public class SqLiteReaderException : Exception
    {
        public SqLiteReaderException(string table, long id)
            : base($"Entry {id} of {table} not found.")
        {
            Table = table;
            Id = id;
        }

        /// <summary>
        /// The table that lacks the entry.
        /// </summary>
        public string Table { get; }

        /// <summary>
        /// The id of the missing entry.
        /// </summary>
        public long Id { get; }
    }
}
