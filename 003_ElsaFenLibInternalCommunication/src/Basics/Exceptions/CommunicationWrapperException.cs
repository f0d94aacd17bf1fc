using System;

namespace ElsaFen.LibInternal.Basics.Communication.Exceptions
{
    /// <summary>
    /// Data taken from a device cannot be wrapped for saving, e.g. a configuration without a job or
    /// without exactly one device in its features.
    /// </summary>
    [Serializable]
    public class CommunicationWrapperException : Exception
    {
        public CommunicationWrapperException(string message)
            : base(message)
        {
        }
    }
}
