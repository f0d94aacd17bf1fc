/*
 * Declares the delegate shape for log callbacks: a LoggerLevels value plus a message object.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.SmartUtility.Helpers
{
    public delegate void LogDelegate(LoggerLevels level, object message);
}
