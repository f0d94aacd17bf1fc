using System;

namespace ElsaFen.LibInternal.Database.Model.Exceptions
{
    /// <summary>
    /// Exception is thrown when a severe database exception occurs
    /// </summary>
    [Serializable]
    public class NhDataLayerServiceException : Exception
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="NhDataLayerServiceException"/> class.
        /// </summary>
        public NhDataLayerServiceException()
            : base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="NhDataLayerServiceException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public NhDataLayerServiceException(string message)
            : base(message)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="NhDataLayerServiceException"/> class.
        /// </summary>
        /// <param name="message">
        ///   The error message that explains the reason for the exception.
        /// </param>
        /// <param name="innerException">
        /// The exception that is the cause of the current exception. If the innerException
        /// parameter is not a null reference, the current exception is raised in a catch block
        /// that handles the inner exception.
        /// </param>
        public NhDataLayerServiceException(string message, Exception innerException)
            : base(message, innerException)
        { }

    }

}
