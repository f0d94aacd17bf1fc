/*
 * The writers throw this exception to wrap an IOException, keeping the original as the inner
 * exception.
 */
using System;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers
{
    [Serializable]
    public class CommunicationWriterException : Exception
    {
        public CommunicationWriterException()
        {
        }

        public CommunicationWriterException(string message) : base(message)
        {
        }

        public CommunicationWriterException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
