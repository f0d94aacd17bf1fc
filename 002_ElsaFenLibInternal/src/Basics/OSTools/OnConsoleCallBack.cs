/*
 * Declares the event-style handler type taking a sender and ConsoleEventArg.
 */
using ElsaFen.LibInternal.Basics.EventArgs;

namespace ElsaFen.LibInternal.Basics.OSTools
{
    public delegate void OnConsoleCallBack(object sender, ConsoleEventArg e);
}
