using ElsaFen.LibInternal.Basics.Enumerations;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper
{
    /// <summary>
    /// Defines a message logger.
    /// </summary>
    public interface IMessageLogger
    {
        /// <summary>
        /// Identifies whether a certain logger level is enabled or not.
        /// </summary>
        /// <param name="level">The level that is to be identified.</param>
        /// <returns>True, if <paramref name="level"/> is enabled, otherwise false.</returns>
        bool IsEnabled(LoggerLevels level);

        /// <summary>
        /// Logs the messag according to the specified logger level with the caller line numer and caller member name.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <param name="message">The message.</param>
        /// <param name="exception">The exception.</param>
        /// <param name="line">The caller line nuber.</param>
        /// <param name="caller">The caller member name.</param>
        void Log(LoggerLevels level, object message, Exception exception = null, [CallerLineNumber] int line = 0, [CallerMemberName] string caller = null);
        
        /// <summary>
        /// This method allows the developer to write log entries and specifies
        /// whether the exception was handeled or not. Log entries will ALWAYS be
        /// written as warnings, no matter if the handed level is e.g. debug or
        /// error.
        /// </summary>
        /// <param name="message">Message to be logged.</param>
        /// <param name="ex">Exception to be logged.</param>
        /// <param name="handled">True (the default) if exception was handeled, false if exception was not handled.</param>
        /// <param name="forceWarningAnyway">If set to true, output will always be marked as warning.</param>
        /// <param name="lineNumber">The line number in the calling code.</param>
        /// <param name="caller">The method calling this method.</param>
        /// <returns>
        /// True if successful.
        /// </returns>
        bool LogEx(object message, Exception ex, bool handled = true, bool forceWarningAnyway = false,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string caller = null);

        /// <summary>
        /// Logs command exception.
        /// </summary>
        /// <param name="hql">The HQL.</param>
        /// <param name="criteriaProperties">The criteriaproperties.</param>
        /// <param name="sessionConnectionString">The session connection string.</param>
        /// <param name="exception">The exception.</param>
        /// <param name="operation">The operation.</param>
        /// <param name="sender">The sender.</param>
        /// <param name="lineNumber">The caller line number.</param>
        /// <param name="caller">The caller.</param>
        void LogCommandException(string hql, Dictionary<string, object> criteriaProperties, string sessionConnectionString, 
            Exception exception, LogDataBaseOperation operation, object sender, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string caller = null);
        
        /// <summary>
        /// Logs entering a method.
        /// </summary>
        /// <param name="caller">The caller.</param>
        void LogEnter([CallerMemberName] string caller = null);

        /// <summary>
        /// Logs exiting a method.
        /// </summary>
        /// <param name="caller">The caller.</param>
        void LogExit([CallerMemberName] string caller = null);
    }
}
