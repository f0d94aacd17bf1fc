using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy
{
    /// <summary>
    /// A file could not be copied to or checked on the device over SSH.
    /// </summary>
    [Serializable]
    public class SshException : Exception
    {
        public SshException(string message)
            : base(message)
        {
        }

        public SshException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
