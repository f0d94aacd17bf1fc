using ElsaFen.LibInternal.Basics.Enumerations;
using System;

namespace ElsaFen.LibInternal.Basics.EventArgs
{
    /// <summary>
    /// EventArgs Definition to Notify about Write to Console
    /// </summary>
    public class ConsoleEventArg : System.EventArgs
    {
        /// <summary>
        /// True if event is handled
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// Tells the handler which kind of console process information is being reported.
        /// </summary>
        public ConsoleProcessInformationEnums ConsoleProcessInformation { get; set; }
    }
}
