using System;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Database.SqLite.Exceptions
{
    /// <summary>
    /// The import of a device's database failed for the given reason.
    /// </summary>
    [Serializable]
    public class SqLiteImportException : Exception
    {
        public SqLiteImportException(SqLiteImportExceptionEnum reason, Exception innerException = null)
            : base(reason.ToString(), innerException)
        {
            Reason = reason;
        }

        public SqLiteImportExceptionEnum Reason { get; }
    }
}
