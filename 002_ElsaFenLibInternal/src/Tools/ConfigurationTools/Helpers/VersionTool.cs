using System;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.ParseTools.Helpers;

namespace ElsaFen.LibInternal.Tools.ConfigurationTools.Helpers
{
    /// <summary>
    /// Version checks of configurations against device firmware. Only major and minor version count.
    /// </summary>
    public static class VersionTool
    {
        /// <summary>
        /// Whether a configuration can be sent to firmware of version <paramref name="firmwareVersion"/>
        /// (at least <see cref="VersionConstants.MinConfigSmartCheckVersion"/>); text that is no
        /// version gives false.
        /// </summary>
        public static bool IsVersionMinimumFirmwareForConfig(string firmwareVersion)
        {
            if (string.IsNullOrWhiteSpace(firmwareVersion))
            {
                return false;
            }

            Version version;
            try
            {
                version = VersionParser.GetVersionFromVersionString(firmwareVersion, VersionParser.DefaultVersionSeparator);
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OverflowException)
            {
                return false;
            }

            return IsVersionMinimumFirmwareForConfig(version);
        }

        /// <summary>
        /// Whether a configuration can be sent to firmware of version <paramref name="firmwareVersion"/>
        /// (at least <see cref="VersionConstants.MinConfigSmartCheckVersion"/>); null gives false.
        /// </summary>
        public static bool IsVersionMinimumFirmwareForConfig(Version firmwareVersion)
        {
            return firmwareVersion != null
                   && MajorMinor(firmwareVersion) >= MajorMinor(VersionConstants.MinConfigSmartCheckVersion);
        }

        /// <summary>
        /// Whether a configuration made for firmware <paramref name="sourceVersion"/> can be sent to
        /// firmware <paramref name="firmwareVersion"/>: the device's firmware must be the same or
        /// newer. An unknown version on either side gives false.
        /// </summary>
        public static bool IsFirmwareCompatible(Version sourceVersion, Version firmwareVersion)
        {
            if (sourceVersion == null || firmwareVersion == null)
            {
                return false;
            }

            return MajorMinor(firmwareVersion) >= MajorMinor(sourceVersion);
        }

        private static Version MajorMinor(Version version)
        {
            return new Version(version.Major, version.Minor);
        }
    }
}
