using ElsaFen.LibInternal.Basics.Enumerations;
using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper
{
    /// <summary>
    /// Defines a logger service.
    /// </summary>
    public interface ILoggerService
    {
        /// <summary>
        /// Logs the message by the specified logger with the specified logger level.
        /// </summary>
        /// <param name="logger">The logger.</param>
        /// <param name="level">The level.</param>
        /// <param name="message">The message.</param>
        void Log(IMessageLogger logger, LoggerLevels level, object message);

        /// <summary>
        /// Logs the exception.
        /// </summary>
        /// <param name="logger">The logger.</param>
        /// <param name="message">The message.</param>
        /// <param name="exception">The exception.</param>
        /// <param name="handeled">If true the exception is considered handled in the calling code.</param>
        /// <returns>True on success.</returns>
        bool LogEx(IMessageLogger logger, object message, Exception exception, bool handeled);

        /// <summary>
        /// Gets the logger.
        /// </summary>
        /// <param name="consumerName">Name of the consumer.</param>
        /// <returns>The message logger with the specified consumer name.</returns>
        IMessageLogger GetLogger(string consumerName);
    }
}
