/*
 * Reads firmware update containers whose magic is "SMF2", using the encrypted container base for
 * reading and its XML header as the firmware metadata. Each property reads from or writes to that
 * header, so any change through FirmwareInfo or XmlHeader shows up in all of them.
 * CheckAgainstDevice first tests the maintenance system version and the minimum firmware version,
 * then hands the remaining device checks to a FirmwareContainer built from the same metadata.
 * Database and software version checks compare the header's limits with the values passed in.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.ParseTools.Helpers;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer {
    public class FirmwareContainerRescueBased : CryptedDataContainer, IUpdateContainer {
        private const string Ident = "SMF2";

        public FirmwareContainerRescueBased(string fileName, IMessageLogger logger) : base(fileName, Ident, logger) {
            // Valid is true only when the magic the base constructor read equals the SMF2 ident.
            Valid = Magic == IdentText;
        }

        public string IdentText => Ident;

        public SmartProductId DType => FirmwareInfo.DeviceType;

        public string Version {
            // The getter parses the stored string with '.' as separator and formats it again. The
            // setter stores the raw value unchanged.
            get => VersionParser.GetVersionFromVersionString(FirmwareInfo.Version, '.').ToString();
            set => FirmwareInfo.Version = value;
        }

        /// <summary>
        /// FirmwareInfo and XmlHeader are the same object, so setting either one replaces the
        /// header.
        /// </summary>
        public FirmwareInfo FirmwareInfo {
            get => XmlHeader;
            set => XmlHeader = value;
        }

        public string DatabaseVersion => FirmwareInfo.DatabaseVersion;

        public string Md5Hash {
            get => FirmwareInfo.Hash;
            set => FirmwareInfo.Hash = value;
        }

        public ContainerType Container => FirmwareInfo.ContainerType;

        public FirmwareCompareResult CheckAgainstDevice(string currentFirmwVersion, Guid productId, string boardRevision, string fallbackSystem, string maintenancesystemVersion = null) {
            if(FirmwareInfo != null) {
                VersionParser versionParser = new VersionParser();

                var maintenanceVersion = versionParser.GetVersionFromVersionString(maintenancesystemVersion);
                var containerMinMaintenanceSystemVersion = versionParser.GetVersionFromVersionString(FirmwareInfo.MinimumMaintenanceVersion);
                // A device maintenance version that parses to null always fails here. A container
                // minimum that parses to null sets no limit. For example, a minimum of 2.1 against
                // a device at 2.0 compares greater than zero and is rejected.
                if(maintenanceVersion == null || (containerMinMaintenanceSystemVersion != null && containerMinMaintenanceSystemVersion.CompareTo(maintenanceVersion) > 0))
                    return FirmwareCompareResult.RequiresHigherMaintananceSystem;

                // The minimum firmware check is skipped when there is no minimum, no current
                // version, or the device reports "0.0.0".
                if(!string.IsNullOrEmpty(FirmwareInfo.MinimumFirmwareVersion) && !string.IsNullOrEmpty(currentFirmwVersion) && !currentFirmwVersion.Equals("0.0.0")) {
                    var minVersionString = VersionParser.GetVersionFromVersionString(FirmwareInfo.MinimumFirmwareVersion, '.');
                    var currentVersion = VersionParser.GetVersionFromVersionString(currentFirmwVersion, '.');
                    if(minVersionString > currentVersion)
                        return FirmwareCompareResult.IncompatibleVersions;
                }
            }
            // When FirmwareInfo is null, both checks above are skipped and the delegate gets the
            // null metadata.
            return new FirmwareContainer(FirmwareInfo).CheckAgainstDevice(currentFirmwVersion, productId, boardRevision, fallbackSystem);
        }

        public DataPreserveGrade CheckAgainstDeviceDatabase(string databaseVersionOfDevice) {
            // The device's database version is graded against this container's version and minimum
            // database version.
            return UpdateContainerBase.CompareDatabaseVersions(databaseVersionOfDevice, DatabaseVersion, FirmwareInfo.MinimumDatabaseVersion);
        }

        public bool CheckIfContainerVersionIsHigher(string version) {
            throw new NotImplementedException();
        }

        public bool CheckIfDeviceTypeMatches(SmartProductId devicetype) {
            return devicetype == DType;
        }

        public bool IsCompliantWithMinimumSoftwareVersion(Version version, out string minimumVersion) {
            minimumVersion = string.Empty;
            // A null version falls back to the version of the executing assembly.
            version = version ?? System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // A null minimum always passes. A malformed minimum makes Version.Parse throw. For
            // example, 1.2 against a minimum of "1.3" returns false and reports "1.3".
            if(FirmwareInfo.MinimumSoftwareVersion != null && version.CompareTo(System.Version.Parse(FirmwareInfo.MinimumSoftwareVersion)) < 0) {
                minimumVersion = FirmwareInfo.MinimumSoftwareVersion;
                return false;
            }
            return true;
        }

        public bool Load(FileStream fileStream) {
            // The stream is read with the SMF2 ident as the expected magic.
            var result = ReadFromStream(fileStream, IdentText);
            FirmwareInfo = XmlHeader;
            return result;
        }

        public bool Load(string fileName) {
            return Read(fileName, IdentText);
        }

        public bool LoadBinary(string fileName) {
            throw new NotImplementedException();
        }

        public bool Save(string fileName) {
            throw new NotImplementedException();
        }

        public bool SaveBinary(string fileName) {
            throw new NotImplementedException();
        }

        public bool SaveBinary(string fileName, out Exception exception) {
            throw new NotImplementedException();
        }

        public bool SaveBinaryToStream(Stream stream) {
            throw new NotImplementedException();
        }

        public void SetCompatibleHardwareVersions(System.Collections.Generic.IEnumerable<HardwareVersion> source) {
            throw new NotImplementedException();
        }

        public bool ValidateBinary() {
            return true;
        }
    }
}
