using ElsaFen.LibInternal.Basics.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.Services
{
    /// <summary>
    /// The logger service that a program registers; it hands out the log4net loggers.
    /// </summary>
    public class LoggerService : FrameworkWrapper
    {
    }
}
