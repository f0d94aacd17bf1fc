using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    /// A configuration or feature set that cannot be patched for a device, such as one without job
    /// configurations or one that holds jobs of several devices.
    /// </summary>
    public class BaseEntityException : Exception
    {
        public BaseEntityException(string message)
            : base(message)
        {
        }
    }
}
