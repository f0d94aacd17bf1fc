using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper;

namespace ElsaFen.LibInternal.Basics.LoggingWrapper
{
    /// <summary>
    /// Logger service provided as a singleton.
    /// </summary>
    public class FrameworkWrapper : ILoggerService   {
        /// <summary>
        /// Created lazily on first access to SingleInstance and reused afterwards.
        /// </summary>
        private static FrameworkWrapper frameworkWrapper;

        /// <summary>
        /// initializes a new instance of the FrameworkWrapper class.
        /// </summary>
        protected FrameworkWrapper()
        {
        }

        #region ILoggerService implementation

        /// <summary>
        /// singleton representation of the FrameworkWrapper class
        /// </summary>
        public static FrameworkWrapper SingleInstance
        {
            get { return frameworkWrapper ?? ( frameworkWrapper = new FrameworkWrapper() ); }
        }

        /// <summary>
        /// get the folders of the log files
        /// </summary>
        /// <returns>returns the full path of the folder of each log file</returns>
        public static IEnumerable<string> GetLogFolder()
        {
            // Yields one folder per log file, so files sharing a folder repeat it. Enumeration is
            // deferred until the caller iterates.
            foreach ( string logfName in Log4NetWrapper.LogFiles   )
            {
                var fileInfo =  new FileInfo( logfName );
                yield return fileInfo.DirectoryName;
            }
        }   

        /// <summary>
        /// gets the logger for the given consumer
        /// </summary>
        /// <param name="consumerName"></param>
        /// <returns></returns>
        public IMessageLogger GetLogger( string consumerName )
        {
            return Log4NetWrapper.GetLogger( consumerName );
        }   

        /// <summary>
        /// A null logger makes this a no-op.
        /// </summary>
        public void Log( IMessageLogger logger, LoggerLevels level, object message )
        {
            if ( logger != null )
                logger.Log( level, message );
        }   

        /// <summary>
        /// Returns false for a null logger, otherwise the logger's own LogEx result.
        /// </summary>
        public bool LogEx( IMessageLogger logger, object message, Exception exception, bool handeled )
        {
            if ( logger != null )
                return logger.LogEx( message, exception, handeled );

            return false;
        }

        #endregion
    }
}
