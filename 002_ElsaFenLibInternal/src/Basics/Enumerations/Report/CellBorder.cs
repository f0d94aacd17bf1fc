/*
 * Bit flags for the sides of a report cell that get a border; combine sides with bitwise OR.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Report // ElsaFen.LibInternal.Basics.Enumerations.Report
{
    using System;

    [Flags]
    public enum CellBorder
    {
        None = 0x00,
        Top = 0x01,
        Left = 0x02,
        Right = 0x04,
        Bottom = 0x08,
        /// <summary>
        /// All is 0x0F, the OR of the four side bits 1, 2, 4 and 8.
        /// </summary>
        All = 0x0F,
    }
}
