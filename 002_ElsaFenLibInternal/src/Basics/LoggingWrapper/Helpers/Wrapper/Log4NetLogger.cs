using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using log4net;
using log4net.Core;
using log4net.Util;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper
{
    /// <summary>
    /// The Logger class.
    /// </summary>
    public class Log4NetLogger : IMessageLogger
    {
        #region Fields
        /// <summary>
        /// Placeholder for omitted stack trace lines.
        /// </summary>
        public const string OmissionPlaceHolder = "   (...)   ";
        /// <summary>
        /// Conversion error placeholder string.
        /// </summary>
        public const string ConversionErrorFormatString = "<logmessage of type {0} could not be shown as string>";
        /// <summary>
        /// All writes go through this instance. contextType may be null and is passed to log4net as
        /// the calling type.
        /// </summary>
        private readonly ILog logInstance;
	    private readonly Type contextType;
	    #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the  class.
        /// </summary>
        /// <param name="log">The log.</param>
        /// <param name="parContextType">Type of the par context.</param>
        public Log4NetLogger(ILog log, Type parContextType = null)
        {
            logInstance = log;
            contextType = parContextType;
        }

        #endregion constructors

        #region properties
        /// <summary>
        /// Gets the LogInstance. FOR INTERNAL PURPOSES ONLY, DANGER
        /// </summary>
        internal ILog LogInstance { get { return logInstance; } }
        
        #endregion properties
        
        #region public methods

        /// <summary>
        /// Determines whether [is enabled for] [the specified level].
        /// </summary>
        /// <param name="level">The level.</param>
        /// <returns></returns>
        public bool IsEnabled(LoggerLevels level)
		{
			return logInstance.Logger.IsEnabledFor(Log4NetWrapper.CommonLevelToNativeLevel(level));
		}

        /// <summary>
        /// Writes a Log message to the appropriate destination .
        /// </summary>
        /// <param name="level">The level.</param>
        /// <param name="message">The message.</param>
        /// <param name="exception">The exception.</param>
        /// <param name="line">The line.</param>
        /// <param name="caller">The caller.</param>
        public void Log(LoggerLevels level, object message, Exception exception = null, [CallerLineNumber] int line = 0, [CallerMemberName] string caller = null)
        {
            // Returning early avoids the ToString call and stack trace work for disabled levels.
            if (!IsEnabled(level)) return;

            string logText = string.Empty;

            if (message != null)
            {
                try
                {
                    // A throwing ToString must not break logging, so its output is replaced by a
                    // placeholder naming the type.
                    logText = message.ToString();
                }
            #pragma warning disable CA1031 // Do not catch general exception types
			    catch
                {
                    logText = String.Format(ConversionErrorFormatString, message.GetType().Name) + Environment.NewLine;
			    }
				#pragma warning restore CA1031 // Do not catch general exception types
		    }

            var className = string.Empty;
            if (exception != null)
            {
                // Skips appending the exception message when the text already contains it, for
                // example when LogEx used ex.Message as the text.
                if (!logText.Contains(exception.Message))
                    logText += $": {exception.Message}";

                // Levels ordered before Notice in LoggerLevels get caller and line instead of a
                // stack trace. Fatal or an enabled Debug level gets the full trace. All others get
                // the thinned trace.
                if (level < LoggerLevels.Notice)
                    className = $" @ {caller}, line {line}";
                else if (IsEnabled(LoggerLevels.Debug) || level == LoggerLevels.Fatal)
                    className = Environment.NewLine + exception.StackTrace;
                else
                    className = Environment.NewLine + GetOemStackTrace(exception);
            }
            else if (level <= LoggerLevels.Trace)
            {
                className = $" @ {caller}, line {line}";
            }
            string md = logText + className;
            // The exception is passed as null because its message and trace are already in the
            // text.
            Log(contextType, level, md, null);
        }

        /// <summary>
        /// logs an exception
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="ex">The ex.</param>
        /// <param name="handled">if set to <c>true</c>, exception was already handled and is logged on a lower level</param>
        /// <param name="forceWarningAnyway">if set to <c>true</c> [force warning anyway].</param>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="caller">The caller.</param>
        /// <returns>
        /// TRUE, if this logging method call logged the exception on a higher level than required
        /// </returns>
        public bool LogEx(object message, Exception ex, bool handled = true, bool forceWarningAnyway = false, [CallerLineNumber] int lineNumber = 0, [CallerMemberName]string caller = null)
        {
            // When message is null or empty, ex must not be null, since its Message replaces the
            // text.
            if ((message == null) || ((message is string) && (((string)message) == String.Empty)))
            {
                message = ex.Message;
            }

            // Unhandled exceptions always log at Fatal. Handled ones log at Info, or at Warning
            // when forced.
            var level = handled ? (forceWarningAnyway ? LoggerLevels.Warning : LoggerLevels.Info) : LoggerLevels.Fatal;
            
            Log(level, message, ex, lineNumber, caller);

            // True only when Fatal is enabled while Error is not, so the output is limited to the
            // most severe levels.
            return logInstance.IsFatalEnabled && !logInstance.IsErrorEnabled;
        }

        /// <summary>
        /// Logs the command exception in HQL(Hibernate)
        /// </summary>
        /// <param name="hql">HQL query</param>
        /// <param name="criteriaProperties">query criterias</param>
        /// <param name="sessionConnectionString">Database connection</param> 
        /// <param name="exception">The exception.</param>
        /// <param name="operation">Opteration on database</param>
        /// <param name="sender">The sender.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="caller">The caller.</param>
        public void LogCommandException(string hql, Dictionary<string, object> criteriaProperties,string sessionConnectionString ,  Exception exception, LogDataBaseOperation operation, object sender, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string caller = null)
        {
            string text = string.Empty;

            switch (operation)
            {
                case LogDataBaseOperation.Insert:
                    // The sender must not be null for the listed operations. Any other operation
                    // adds no command line.
                    text = text + sender.GetType() + ".InsertCommand;" + Environment.NewLine;
                    break;

                case LogDataBaseOperation.Update:
                    text = text + sender.GetType() + ".UpdateCommand;" + Environment.NewLine;
                    break;

                case LogDataBaseOperation.Save:
                    text = text + sender.GetType() + ".SaveCommand" + Environment.NewLine;
                    break;

                case LogDataBaseOperation.Delete:
                    text = text + sender.GetType() + ".DeleteCommand;" + Environment.NewLine;
                    break;

                case LogDataBaseOperation.DeletePermanemt:
                    text = text + sender.GetType() + ".DeletePermanemtCommand;" + Environment.NewLine;
                    break;

                case LogDataBaseOperation.StoredProcedure:
                    text = text + sender.GetType() + ".CallStoredProcedure;" + Environment.NewLine;
                    break;
            }
            text = text + "SQL" + hql + ";" + Environment.NewLine;

            // criteriaProperties must not be null. A null value is written as an empty string.
            if (criteriaProperties.Count > 0)
            {
                text = text + "HQL Parameters:" + Environment.NewLine;
            }

            foreach (KeyValuePair<string, object> keyPair in criteriaProperties)
            {
                text = text + keyPair.Key + ":'" + ((keyPair.Value != null) ? keyPair.Value.ToString() : "") + "'" + Environment.NewLine;
            }

            // Masks password values case-insensitively, for example "Server=s;Pwd = x;" becomes
            // "Server=s;Pwd=*****;". The key keeps its original case.
            string safeConnectionString = sessionConnectionString == null
                ? null
                : Regex.Replace(sessionConnectionString, @"(password|pwd)\s*=\s*[^;]*", "$1=*****", RegexOptions.IgnoreCase);
            text = text + "ConnectionString" + safeConnectionString + ";" + Environment.NewLine;
            text = text + "CodeLine" + lineNumber.ToString() + ";" + Environment.NewLine;
            text = text + "Method" + caller + ";" + Environment.NewLine;

            // Logged as handled without forcing, which gives Info level.
            LogEx(text, exception, true, false);
        }

        /// <summary>
        /// Logs entering a method.
        /// </summary>
        /// <param name="caller">The caller.</param>
        public void LogEnter([CallerMemberName] string caller = null)
		{
			Log(LoggerLevels.Verbose, string.Format(">> {0}",caller));
		}

        /// <summary>
        /// Logs the exit of a method.
        /// </summary>
        /// <param name="caller">The caller.</param>
        public void LogExit([CallerMemberName] string caller = null)
		{
			Log(LoggerLevels.Verbose, string.Format("<< {0}", caller));
		}
        #endregion public methods

        #region internal methods

        /// <summary>
        /// Gets the oem stack trace.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns></returns>
        internal string GetOemStackTrace(Exception exception)
        {
            if (!String.IsNullOrEmpty(exception.StackTrace))
            {
                // Only line feeds are split here. Trailing carriage returns are trimmed in
                // ThinoutStacktrace.
                string[] stacktraceArray = exception.StackTrace.Split(new[] { '\n' });
                return ThinoutStacktrace(stacktraceArray);
            }
            return String.Empty;
        }

        /// <summary>
        /// simplifies stack traces
        /// </summary>
        /// <param name="stacktraceArray">The stacktrace array.</param>
        /// <returns></returns>
	    internal string ThinoutStacktrace(string [] stacktraceArray)
	    {
		    // A null or empty array gives an empty string.
		    int length = stacktraceArray?.Length ?? 0 ;

		    if ( length == 0 )
			    return String.Empty ;

		    // Counts lines since the last one written. Each run of consecutive lines that all
		    // match, or all fail to match, the prefix pattern keeps its first and last line.
		    int examples = 1;
			
		    var sb = new System.Text.StringBuilder();
			
		    // Lines matching this pattern and lines not matching it form separate runs.
		    var regFagPrefix = new Regex(@"^\s*at\s+Fag", RegexOptions.IgnoreCase);

		    sb.Append((stacktraceArray[0] ?? String.Empty).Trim('\r'));
		    bool oem = regFagPrefix.IsMatch(stacktraceArray[0] ?? string.Empty);

		    for (int i = 1; i < length; i++)
		    {
			    string stackline = (stacktraceArray[i - 1] ?? String.Empty).Trim('\r');
			    string nextstackline = (stacktraceArray[i] ?? String.Empty).Trim('\r');
			    bool nextoem = regFagPrefix.IsMatch(nextstackline);

			    // Writing happens where a run ends or at the last line. With lines A0 to A4
			    // matching and B5 not, the output is A0, the placeholder, A4, B5.
			    if ((nextoem ^ oem) || i == length-1)
			    {
				    // The placeholder appears only when at least one line between the first and
				    // last of the run was skipped. A run of two lines prints both lines with no
				    // placeholder.
				    if (examples > 2)
				    {
					    sb.Append(Environment.NewLine);
					    sb.Append(OmissionPlaceHolder);
				    }
				    if (examples > 1)
				    {
					    sb.Append(Environment.NewLine);
					    sb.Append(stackline);
				    }
				    sb.Append(Environment.NewLine);
				    sb.Append(nextstackline);
				    // Reset to 0 and then raised to 1 below, because the line just written opens
				    // the new run.
				    examples = 0;
			    }
			    examples++;
			    oem = nextoem;
		    }
			return sb.ToString();
		}

		/// <summary>
		/// Logs the specified type.
		/// </summary>
		/// <param name="callingType">Type of the calling.</param>
		/// <param name="level">The level.</param>
		/// <param name="message">The message.</param>
		/// <param name="ex">The ex.</param>
		protected void Log(Type callingType, LoggerLevels level, Object message, Exception ex)
	{
	    // Refreshed on every call so layouts can read the pid property. GlobalContext is shared by
	    // all loggers.
	    GlobalContext.Properties["pid"] = Process.GetCurrentProcess().Id;
		switch (level)
		{
			case LoggerLevels.Alert:
				logInstance.Logger.Log(callingType, Level.Alert, message, ex);
				break;
			case LoggerLevels.Fatal:
				logInstance.Logger.Log(callingType, Level.Fatal, message, ex);
				break;
			case LoggerLevels.Error:
				logInstance.Logger.Log(callingType, Level.Error, message, ex);
				break;
			case LoggerLevels.Warning:
				logInstance.Logger.Log(callingType, Level.Warn, message, ex);
				break;
			case LoggerLevels.Notice:
				logInstance.Logger.Log(callingType, Level.Notice, message, ex);
				break;
			case LoggerLevels.Info:
				logInstance.Logger.Log(callingType, Level.Info, message, ex);
				break;
			case LoggerLevels.Trace:
				logInstance.Logger.Log(callingType, Level.Trace, message, ex);
				break;
			case LoggerLevels.Debug:
				logInstance.Logger.Log(callingType, Level.Debug, message, ex);
				break;
			case LoggerLevels.Verbose:
                logInstance.Logger.Log(callingType, Level.Verbose, message, ex);
                break;
			// Levels not listed above are dropped without output.
			default:
				break;
		}
	}
#endregion internal methods
	}
}
