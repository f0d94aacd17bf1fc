/*
 * Signature for a log callback that takes a LoggerLevels level and a message of any type.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.SmartUtility.Helpers
{
    public delegate void LogDelegate(LoggerLevels level, object message);
}
