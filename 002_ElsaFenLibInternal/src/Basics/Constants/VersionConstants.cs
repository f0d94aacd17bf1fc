using System;

namespace ElsaFen.LibInternal.Basics.Constants
{
    /// <summary>
    /// The device firmware and program versions the program's version checks compare against.
    /// </summary>
    public static class VersionConstants
    {
        /// <summary>
        /// The last firmware version whose configurations the program no longer sends: a
        /// configuration needs at least the next minor version (see <see cref="MinConfigSmartCheckVersion"/>).
        /// </summary>
        public static readonly Version CompatibleSmartCheckVersion = new Version(1, 5);

        /// <summary>
        /// The first firmware version a configuration can be sent to (firmware 1.5.x is not supported).
        /// </summary>
        public static readonly Version MinConfigSmartCheckVersion = new Version(1, 6, 0);

        /// <summary>
        /// The first firmware version that keeps pre-alarms as absolute limits; older firmware keeps
        /// them as percentages of the main alarm, so their saved configurations need the pre-alarm patch.
        /// </summary>
        public static readonly Version SmartCheckVersionWithAbsolutePreAlarms = new Version(1, 6, 0);

        /// <summary>
        /// The first firmware version whose stored data can be downloaded as a database.
        /// </summary>
        public static readonly Version MinSmartCheckVersionForSqliteDownload = new Version(2, 5);

        /// <summary>
        /// The last program version that wrote configuration save types without a writer version
        /// check; save types written by it or an older program already hold absolute pre-alarms.
        /// </summary>
        public static readonly Version FirstConfigurationSaveTypeVersion = new Version(2, 0, 0, 0);

        /// <summary>
        /// The version as the devices write it: major.minor.build, or major.minor without a build
        /// number; null gives null.
        /// </summary>
        public static string GetVersionAsString(Version version)
        {
            if (version == null)
            {
                return null;
            }

            return version.Build >= 0 ? version.ToString(3) : version.ToString(2);
        }
    }
}
