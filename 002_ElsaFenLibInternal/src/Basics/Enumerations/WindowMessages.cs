using System;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    ///     Windows message ids
    /// </summary>
    [CLSCompliant(false)]
    public enum WindowMessages : uint
    {
        /// <summary>
        ///     Close message
        /// </summary>
        WmClose = 0x0010,

        /// <summary>
        ///     Command message
        /// </summary>
        WmCommand = 0x0111
    }
}
