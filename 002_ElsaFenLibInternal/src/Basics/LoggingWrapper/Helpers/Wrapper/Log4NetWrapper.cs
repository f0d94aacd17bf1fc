using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using log4net.Appender;
using log4net.Core;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper
{
    /// <summary>
    /// Hands out the loggers, which write through log4net, and logs for a sender without one.
    /// </summary>
    public static class Log4NetWrapper
    {
        /// <summary>
        /// Logs a message for a sender.
        /// </summary>
        public delegate void LogDelegate(object sender, LoggerLevels level, object message);

        /// <summary>
        /// Logs an exception for a sender.
        /// </summary>
        public delegate bool LogExceptionDelegate(object sender, object message, Exception exception);

        /// <summary>
        /// Gets the files that the configured log4net file appenders write.
        /// </summary>
        public static List<string> LogFiles =>
            LogManager.GetRepository().GetAppenders().OfType<FileAppender>().Select(a => a.File).Where(f => !string.IsNullOrEmpty(f)).ToList();

        /// <summary>
        /// Gets the logger of the given name.
        /// </summary>
        public static IMessageLogger GetLogger(string consumerName)
        {
            return new Log4NetLogger(LogManager.GetLogger(consumerName));
        }

        /// <summary>
        /// Gets the logger of the sender's type.
        /// </summary>
        public static IMessageLogger GetLogger(object consumer)
        {
            var type = consumer as Type ?? consumer?.GetType() ?? typeof(Log4NetWrapper);
            return new Log4NetLogger(LogManager.GetLogger(type), type);
        }

        /// <summary>
        /// Gets the log4net level of a level; the values of both are the same.
        /// </summary>
        public static Level CommonLevelToNativeLevel(LoggerLevels level)
        {
            switch (level)
            {
                case LoggerLevels.Verbose: return Level.Verbose;
                case LoggerLevels.Debug: return Level.Debug;
                case LoggerLevels.Trace: return Level.Trace;
                case LoggerLevels.Info: return Level.Info;
                case LoggerLevels.Notice: return Level.Notice;
                case LoggerLevels.Warning: return Level.Warn;
                case LoggerLevels.Error: return Level.Error;
                case LoggerLevels.Alert: return Level.Alert;
                case LoggerLevels.Fatal: return Level.Fatal;
                default: return Level.Off;
            }
        }

        /// <summary>
        /// Logs a message with the logger of the sender's type.
        /// </summary>
        public static void Log(object sender, LoggerLevels level, object message)
        {
            GetLogger(sender).Log(level, message);
        }

        /// <summary>
        /// Logs a handled exception with the logger of the sender's type.
        /// </summary>
        public static bool LogEx(object sender, object message, Exception exception)
        {
            return LogEx(sender, message, exception, true, false);
        }

        /// <summary>
        /// Logs an exception with the logger of the sender's type.
        /// </summary>
        public static bool LogEx(object sender, object message, Exception exception, bool handled, bool forceWarningAnyway)
        {
            return GetLogger(sender).LogEx(message, exception, handled, forceWarningAnyway);
        }
    }
}
