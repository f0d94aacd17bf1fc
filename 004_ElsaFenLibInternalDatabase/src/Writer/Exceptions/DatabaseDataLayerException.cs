/*
 * Declares a serializable exception type with no members of its own; each constructor hands its
 * arguments straight to System.Exception.
 */
using System;

namespace ElsaFen.LibInternal.Database.Writer.Exceptions
{
    [Serializable]
    public class DatabaseDataLayerException : Exception
    {
        public DatabaseDataLayerException() { }

        public DatabaseDataLayerException(string message)
            : base(message) { }

        /// <summary>
        /// Keeps the caught exception as InnerException, so its type and stack trace survive the
        /// wrapping.
        /// </summary>
        public DatabaseDataLayerException(string message, Exception innerException)
            : base(message, innerException) { }
    }
}
