using System;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    ///     Application exit codes
    /// </summary>
    [Flags]
    public enum ExitCodes
    {
        /// <summary>
        ///     Success
        /// </summary>
        Success = 0x00,

        /// <summary>
        ///     Can not parse arguments
        /// </summary>
        CanNotParseArgs = 0x01,

        /// <summary>
        ///     Missing path
        /// </summary>
        MissingPath = 0x02
    }
}
