using System;
using System.IO;
using System.Reflection;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities
{
    /// <summary>
    /// Builds data folder paths of the form base folder, optional subfolder, application name and
    /// trimmed version.
    /// </summary>
    public class DefaultPath
    {
        #region Public Properties
        /// <summary>
        /// The default number of version fields used in the directory name, e.g. 7.2 has 2 fields, 7.3.0 has 3 fields
        /// and 7.3.0.28704 has 4 fields.
        /// The main purpose of constant DefaultFieldCount & fieldCount are to follow the new version verification rule, while still supporting different versions.
        /// DefaultFieldCount = 3 and fieldCount is limited to the range 2 to 4, regardless of the value of user input.
        /// </summary>
        public const int DefaultFieldCount = 3;

        public const string SpecialDefaultSubPath = "Condition Monitoring";

        #region Public Properties

        /// <summary>
        /// Gets the name of the current application.
        /// </summary>
        public static string ApplicationName
        {
            get
            {
                // The first command-line argument is the program path; it is empty or whitespace
                // only when started without one.
                string csArgs = Environment.GetCommandLineArgs()[0];
                if (string.IsNullOrWhiteSpace(csArgs))
                {
                    return string.Empty;
                }

                return Path.GetFileNameWithoutExtension((new FileInfo(csArgs)).Name);
            }
        }

        /// <summary>
        /// Gets the version of the calling assembly.
        /// </summary>
        public static Version CurrentVersion
        {
            get
            {
                // Resolves to whichever assembly called this getter, so a call through GetUserPath
                // reports this library's version, not the application's.
                return Assembly.GetCallingAssembly().GetName().Version;
            }
        }
        #endregion

        #endregion

        #region Static Private and Protected Functions

        /// <summary>
        /// Gets the path for the directory of user.
        /// </summary>
        /// <param name="userSeparated">
        /// <c>True</c> if the data directory should be user separated (roaming application data). Set to <c>False</c>
        /// if the path should look independently of the user (common application data).
        /// </param>
        /// <param name="specialDefaultSubPath">Condition Monitoring path.</param>
        /// <param name="applicationName">Application name.</param>
        /// <param name="version">Version field.</param>
        /// <param name="fieldCount">Version field count, e.g. 7.2 => fieldCount = 2.</param>
        /// <returns>
        /// If <c>True</c> the path below the current user's application data folder is returned, e.g.
        /// <b>&lt;ApplicationData>\Condition Monitoring\CondMon\7.2</b>. If <c>False</c>
        /// the path for all users is returned, e.g. <b>&lt;CommonApplicationData>\Condition Monitoring\CondMon\7.2</b>
        /// </returns>
        public static string GetUserPath(bool userSeparated, bool specialDefaultSubPath, string applicationName, Version version = null, int fieldCount = DefaultFieldCount)
        {
            //Validate fieldCount to make it the range of 2~4.
            fieldCount = Math.Min(Math.Max(DefaultPath.DefaultFieldCount - 1, fieldCount), DefaultPath.DefaultFieldCount + 1);

            // Steps are applied in a fixed order so the folders nest as base, special subfolder,
            // application, version.
            string userPath = string.Empty;
            if (userSeparated)
            {
                userPath += Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            }
            else
            {
                userPath += Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            }

            if (specialDefaultSubPath)
            {
                userPath = Path.Combine(userPath, SpecialDefaultSubPath);
            }

            if (!string.IsNullOrEmpty(applicationName))
            {
                userPath = Path.Combine(userPath, applicationName);
            }

            if (version != null)
            {
                // Example: version 7.3.0.28704 with fieldCount 2 gives "7.2"-style "7.3", with 3
                // gives "7.3.0". Version.ToString throws if the version has fewer defined fields
                // than requested, e.g. a 7.3 version with fieldCount 4.
                userPath = Path.Combine(userPath, version.ToString(fieldCount)); //first fieldCount fields
            }

            return userPath;
        }

        /// <summary>
        /// Gets the path for the directory of user.
        /// </summary>
        /// <param name="userSeparated">
        /// <c>True</c> if the data directory should be user separated (roaming application data). Set to <c>False</c>
        /// if the path should look independently of the user (common application data).
        /// </param>
        /// <param name="specialDefaultSubPath">Condition Monitoring path.</param>
        /// <param name="applicationName">Append application name to full path or not.</param>
        /// <param name="versionSeparated">Append version to full path or not.</param>
        /// <param name="fieldCount">Version field count, e.g. 7.2 => fieldCount = 2.</param>
        /// <returns>
        /// If <c>True</c> the path below the current user's application data folder is returned, e.g.
        /// <b>&lt;ApplicationData>\Condition Monitoring\CondMon\7.2</b>. If <c>False</c>
        /// the path for all users is returned, e.g. <b>&lt;CommonApplicationData>\Condition Monitoring\CondMon\7.2</b>
        /// </returns>
        public static string GetUserPath(bool userSeparated, bool specialDefaultSubPath, bool applicationName, bool versionSeparated, int fieldCount = DefaultFieldCount)
        {
            string name = string.Empty;
            if (applicationName)
            {
                // The product section's folder-safe name takes precedence over the process name.
                name = ProductManager.Instance.FsFriendlyName;

                if (string.IsNullOrEmpty(name))
                {
                    name = AppDomain.CurrentDomain.FriendlyName;
                    //e.g. EngineeringPowerBiService.exe
                    if (name.Contains(".exe")) //remove file extension
                    {
                        // Example: "EngineeringPowerBiService.exe" becomes
                        // "EngineeringPowerBiService".
                        name = Path.GetFileNameWithoutExtension(name);
                    }
                }

                //remove product prefix e.g. CondMon:
                if (name.Contains(":"))
                {
                    // Everything up to and including the first colon is dropped, e.g. "CondMon:
                    // Viewer" becomes "Viewer".
                    name = name.Remove(0, name.IndexOf(':') + 1);
                    name = name.Trim();
                }
            }

            // The version passed on is this library's assembly version.
            return GetUserPath(userSeparated, specialDefaultSubPath, applicationName ? name : string.Empty, versionSeparated ? CurrentVersion : null, fieldCount);
        }

        public static string GetLogFilePath(bool userSeparated)
        {
            // Log folder is the base folder plus the special subfolder only, without application
            // name or version.
            return GetUserPath(userSeparated, true, false, false);
        }

        #endregion
    }
}
