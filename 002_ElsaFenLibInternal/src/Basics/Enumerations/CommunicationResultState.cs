using System;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Defines the state of communication results
    /// </summary>
    [Flags()]
    public enum CommunicationResultState
    {
        /// <summary>
        /// These are flags, so results can be combined with OR. NotDefined is 0 and is never set by
        /// a bit test, so compare against it directly.
        /// </summary>
        NotDefined = 0,
        Ok = 1,
        NoData = 2,
        Warning = 4,
        Error = 8,
        Cancelled = 16,
        Busy = 32
    }
}
