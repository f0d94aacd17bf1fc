/*
 * Defines an exception type whose constructors pass an optional message and inner exception
 * straight to the base Exception.
 */
using System;

namespace ElsaFen.LibInternal.Database
{
    [Serializable]
    public class DatabaseTooOldException : Exception
    {
        public DatabaseTooOldException()
        {
        }

        public DatabaseTooOldException(string message)
                : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing error available through InnerException.
        /// </summary>
        public DatabaseTooOldException(string message, Exception innerException)
                : base(message, innerException)
        {
        }
    }
}
