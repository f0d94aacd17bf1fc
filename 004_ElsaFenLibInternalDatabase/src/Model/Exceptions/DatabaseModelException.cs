using System;

namespace ElsaFen.LibInternal.Database.Model.Exceptions
{
      /// <summary>
    /// Represents an exception of the database.
    /// </summary>
    [Serializable]
    public class DatabaseModelException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseModelException"/> class.
        /// </summary>
        public DatabaseModelException()
            : base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseModelException"/> class.
        /// </summary>
        /// <param name="message">
         /// The message.
        /// </param>
        public DatabaseModelException(string message)
            : base(message)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseModelException"/> class.
        /// </summary>
        /// <param name="message">
        ///   The error message that explains the reason for the exception.
        /// </param>
        /// <param name="innerException">
        /// The exception that is the cause of the current exception. If the innerException
        /// parameter is not a null reference, the current exception is raised in a catch block
        /// that handles the inner exception.
        /// </param>
        public DatabaseModelException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
