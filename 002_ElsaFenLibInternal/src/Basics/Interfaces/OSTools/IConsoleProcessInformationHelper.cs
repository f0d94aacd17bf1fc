/*
 * Exposes a single event whose handlers take the OnConsoleCallBack signature.
 */
using ElsaFen.LibInternal.Basics.OSTools;

namespace ElsaFen.LibInternal.Basics.Interfaces.OSTools
{
    public interface IConsoleProcessInformationHelper
    {
        event OnConsoleCallBack OnConsoleHandlerRoutine;
    }
}
