/*
 * Exception for errors in the SQLite data layer service. It is marked serializable and provides
 * the usual parameterless, message, and message-with-inner-exception constructors.
 */
using System;


namespace ElsaFen.LibInternal.Database.SqLite.Services
{
    [Serializable]
    public  class SqLiteDataLayerServiceException: System.Exception
    {
        public SqLiteDataLayerServiceException()
        {
        }

        public SqLiteDataLayerServiceException(string message) : base(message)
        {
        }

        public SqLiteDataLayerServiceException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
