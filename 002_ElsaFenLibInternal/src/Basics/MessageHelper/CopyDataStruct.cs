/*
 * Lays out a pointer-sized field, an int and a string in declaration order for interop calls that
 * carry a string.
 */
using System;
using System.Runtime.InteropServices;

namespace ElsaFen.LibInternal.Basics.MessageHelper
{
    /// <summary>
    /// Used to send a string
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CopyDataStruct
    {
        public IntPtr DwData;
        public int CbData;

        /// <summary>
        /// Marshaled as a pointer to a null-terminated ANSI string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string LpData;
    }
}
