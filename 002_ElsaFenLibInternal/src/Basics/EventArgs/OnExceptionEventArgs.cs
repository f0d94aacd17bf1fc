using System;

namespace ElsaFen.LibInternal.Basics.EventArgs
{
    /// <summary>
    /// The flag is spelled Handeled, and subscribers must use that exact name.
    /// </summary>
    public class OnExceptionEventArgs : System.EventArgs
    {
        /// <summary>
        /// True if event is handled
        /// </summary>
        public bool Handeled { get; set; }
    }
}
