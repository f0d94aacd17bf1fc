/*
 * Console control events with explicit values 0, 1, 2, 5 and 6; no member takes 3 or 4.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum ConsoleProcessInformationEnums
    {
        CtrlCEvent = 0,
        CtrlBreakEvent = 1,
        CtrlCloseEvent = 2,
        CtrlLogoffEvent = 5,
        CtrlShutdownEvent = 6
    }
}
