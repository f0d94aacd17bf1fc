using System;

namespace ElsaFen.LibInternal.Basics.Container
{
    /// <summary>
    /// The result of a check: whether it passed, the message to show when it did not, and the
    /// value or enum value that was checked or found.
    /// </summary>
    public class CheckResult
    {
        public bool Result { get; set; }

        public string Message { get; set; }

        public object Value { get; set; }

        public Enum EnumResult { get; set; }
    }
}
