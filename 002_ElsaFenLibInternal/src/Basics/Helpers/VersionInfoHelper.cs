/*
 * Maps named version fields to the lowercase tag strings used as keys in a version dictionary, and
 * reads those fields from such a dictionary. Each typed getter passes its tag to GetVersionValue,
 * which does a case-insensitive search and yields an empty string when the dictionary is null or
 * empty or lacks the tag. The class holds no state, and every member is static.
 */
using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Helpers
{
    public class VersionInfoHelper
    {
        /// <summary>
        /// Tags are read-only properties returning literals, so callers can build or query
        /// dictionaries with the same keys the getters look for.
        /// </summary>
        public static string BearingDb { get { return "bearing"; } }
        public static string BoardRevision { get { return "board_revision"; } }
        public static string BuildDate { get { return "build_date"; } }
        public static string BuildNumber { get { return "build_number"; } }
        public static string Coprocessor { get { return "coprocessor"; } }
        public static string Database { get { return "database"; } }
        public static string DatabaseChecksum { get { return "database_checksum"; } }
        /// <summary>
        /// The tag text differs from the property name: FallbackSystem reads the "factory_firmware"
        /// entry.
        /// </summary>
        public static string FallbackSystem { get { return "factory_firmware"; } }
        public static string Firmware { get { return "firmware"; } }
        public static string HardwareId { get { return "hardware_id"; } }
        public static string Kernel { get { return "kernel"; } }
        public static string MaintenancesystemVersion { get { return "maintenance"; } }
        public static string MinimumSoftwareVersion { get { return "minimum_software_version"; } }
        public static string ProductId { get { return "product_id"; } }
        public static string RootFileSystem { get { return "root_file_system"; } }
        public static string SerialNumber { get { return "serial_number"; } }
        public static string UBoot { get { return "uboot"; } }
        public static string Udp { get { return "udp"; } }
        public static string Wsdl { get { return "wsdl"; } }

        /// <summary>
        /// Each getter below is a thin wrapper; for example, GetBearingDbVersion on {"Bearing":
        /// "7"} returns "7" because keys are compared ignoring case.
        /// </summary>
        public static string GetBearingDbVersion(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, BearingDb);
        }

        public static string GetBoardRevision(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, BoardRevision);
        }

        public static string GetBuildDate(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, BuildDate);
        }

        public static string GetBuildNumber(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, BuildNumber);
        }

        public static string GetCoprocessorVersion(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, Coprocessor);
        }

        public static string GetDatabaseChecksum(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, DatabaseChecksum);
        }

        public static string GetDatabaseVersion(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, Database);
        }

        public static string GetFallbackSystem(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, FallbackSystem);
        }

        public static string GetFirmwareVersion(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, Firmware);
        }

        public static string GetHardwareId(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, HardwareId);
        }

        public static string GetKernelVersion(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, Kernel);
        }

        public static string GetMinimumSoftwareVersion(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, MinimumSoftwareVersion);
        }

        public static string GetProductId(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, ProductId);
        }

        public static string GetRootFileSystemVersion(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, RootFileSystem);
        }

        public static string GetSerialNumber(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, SerialNumber);
        }

        public static string GetUBootVersion(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, UBoot);
        }

        public static string GetUdpVersion(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, Udp);
        }

        public static string GetWsdlVersion(Dictionary<string, string> versionInfos)
        {
            return GetVersionValue(versionInfos, Wsdl);
        }

        /// <summary>
        /// Finds the tag by a linear scan rather than the dictionary's own hash lookup, so matching
        /// ignores case whatever comparer the dictionary was built with.
        /// </summary>
        private static string GetVersionValue(Dictionary<string, string> versionInfos, string tag)
        {
            // A missing entry, a null or empty dictionary and a blank tag all give String.Empty,
            // so callers cannot tell these cases apart from a stored empty value.
            if (string.IsNullOrWhiteSpace(tag) || versionInfos == null || versionInfos.Count == 0)
                return String.Empty;

            // Dictionary keys are never null, so Key.Equals cannot throw here; if keys differ only
            // by case, such as "Kernel" and "kernel", the first one met in enumeration order wins.
            foreach (var versionInfo in versionInfos)
            {
                // Invariant culture keeps the comparison independent of the current thread
                // culture.
                if (versionInfo.Key.Equals(tag, StringComparison.InvariantCultureIgnoreCase))
                    return versionInfo.Value;
            }
            // Reached when no key matches, for example when asking for "udp" in {"wsdl": "2.0"}.
            return String.Empty;
        }
    }
}
