/*
 * Declares a callback that receives a console control type and returns a bool.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.OSTools
{
    public delegate bool HandlerConsoleRoutine(ConsoleProcessInformationEnums ctrlType);
}
