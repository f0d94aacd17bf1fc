using System;
using System.Collections.Concurrent;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper;

namespace ElsaFen.LibInternal.Tools.Logging.Helper
{
    /// <summary>
    /// Writes messages to the program's log (log4net), one logger per <see cref="LogMessageType"/>
    /// named "LibInternal." and the type.
    /// </summary>
    public sealed class LogHelper
    {
        private static readonly Lazy<LogHelper> LazyInstance = new Lazy<LogHelper>(() => new LogHelper());

        private readonly ConcurrentDictionary<LogMessageType, IMessageLogger> loggers = new ConcurrentDictionary<LogMessageType, IMessageLogger>();

        private LogHelper()
        {
        }

        public static LogHelper Instance => LazyInstance.Value;

        public void LogError(string message, LogMessageType type = LogMessageType.General) => Log(LoggerLevels.Error, message, type);

        public void LogWarning(string message, LogMessageType type = LogMessageType.General) => Log(LoggerLevels.Warning, message, type);

        public void LogInfo(string message, LogMessageType type = LogMessageType.General) => Log(LoggerLevels.Info, message, type);

        public void LogDebug(string message, LogMessageType type = LogMessageType.General) => Log(LoggerLevels.Debug, message, type);

        /// <summary>
        /// Writes <paramref name="message"/> at <paramref name="level"/> to the logger of <paramref name="type"/>.
        /// </summary>
        public void Log(LoggerLevels level, string message, LogMessageType type = LogMessageType.General)
        {
            var logger = loggers.GetOrAdd(type, kind => Log4NetWrapper.GetLogger("LibInternal." + kind));
            logger.Log(level, message);
        }
    }
}
