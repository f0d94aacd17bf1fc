/*
 * Tests whether the process can write a file where NLog's "logfile" target puts its log. The
 * constructor resolves that target's file name once and caches it, so the check always looks at
 * the path configured at construction and does not see later configuration changes.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Tools.ConfigurationTools.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.FileTools;
using NLog;
using NLog.Targets;

namespace ElsaFen.LibInternal.Tools.ConfigurationTools.Helpers
{
    /// <summary>
    ///     NLog helper class
    /// </summary>
    public class NLogHelper : INLogHelper
    {
        /// <summary>
        /// Fixed probe name: WriteAllText overwrites any leftover file of this name rather than
        /// adding another.
        /// </summary>
        private const string TestFilename = "5391DC3A-AD85-48D8-81F1-5E522F4FE9E4.log";
        /// <summary>
        /// Empty when no FileTarget named "logfile" exists, and the check then returns false.
        /// </summary>
        private readonly string filename;

        /// <summary>
        ///     Constructor
        /// </summary>
        public NLogHelper ()
        {
            FilesAndFolders = new FilesAndFolders();
            filename        = GetLogFilename();
        }

        /// <summary>
        /// Internal and settable so the directory, existence and delete steps can be replaced; the
        /// write itself goes straight to File.
        /// </summary>
        internal IFilesAndFolders FilesAndFolders { get; set; }

        /// <summary>
        ///     Get get main log filename
        /// </summary>
        /// <returns></returns>
        public string GetLogFilename()
        {
            var logfile = LogManager.Configuration.FindTargetByName("logfile") as FileTarget;
            // Rendered with a blank LogEventInfo, as no real log event is at hand.
            return logfile == null ? string.Empty : logfile.FileName.Render(new LogEventInfo());
        }

        /// <summary>
        ///     Check if the executing user have valid 'write access rights' to the main log file location
        /// </summary>
        /// <returns></returns>
        public bool CheckForLogFileAccessRights()
        {
            try
            {
                var dir = Path.GetDirectoryName(filename);
                // The directory goes through CreateDirectory before probing; the check returns
                // false if the result reports it does not exist.
                if (string.IsNullOrEmpty(dir) || !FilesAndFolders.CreateDirectory(dir).Exists) return false;
                var path = Path.Combine(dir, TestFilename);
                // Writing an empty file proves the right to write by doing it, not by reading
                // ACLs.
                File.WriteAllText(path, string.Empty);
                if (!FilesAndFolders.FileExists(path)) return false;
                // Removes the probe so a passing check leaves nothing behind.
                FilesAndFolders.DeleteFile(path);
                return true;
            }
            catch (Exception e)
            {
                // Only these I/O, permission and path errors mean "no access"; any other exception
                // is rethrown unchanged.
                if (e is IOException
                    || e is UnauthorizedAccessException
                    || e is ArgumentException
                    || e is NotSupportedException
                    || e is System.Security.SecurityException)
                {
                    return false;
                }

                throw;
            }
        }
    }
}
