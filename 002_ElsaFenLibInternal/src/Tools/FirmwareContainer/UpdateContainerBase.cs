using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.ParseTools.Helpers;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer
{
    /// <summary>
    /// An update file for a device (firmware or update script). Layout: the four ASCII letters of
    /// <see cref="IdentText"/>, the length of the XML header (int, little-endian), the header
    /// (<see cref="FirmwareInfo"/>, UTF-8), then the payload up to the end of the file. The header's
    /// hash is the MD5 of the payload.
    /// </summary>
    public abstract class UpdateContainerBase : IUpdateContainer
    {
        private const int IdentSize = 4;

        protected UpdateContainerBase(FirmwareInfo firmwareInfo)
        {
            FirmwareInfo = firmwareInfo ?? new FirmwareInfo();
        }

        public abstract string IdentText { get; }

        /// <summary>The kind of payload a new header gets.</summary>
        protected abstract ContainerType DefaultContainerType { get; }

        public SmartProductId DType => FirmwareInfo.DeviceType;

        public string Version
        {
            get => FirmwareInfo.Version;
            set => FirmwareInfo.Version = value;
        }

        public string FileName { get; private set; }

        public FirmwareInfo FirmwareInfo { get; private set; }

        public string DatabaseVersion => FirmwareInfo.DatabaseVersion;

        public string Md5Hash
        {
            get => FirmwareInfo.Hash;
            set => FirmwareInfo.Hash = value;
        }

        public ContainerType Container => FirmwareInfo.ContainerType;

        /// <summary>The payload (null before Load or LoadBinary).</summary>
        public byte[] Payload { get; private set; }

        /// <summary>
        /// Gives the container <paramref name="payload"/> and sets the hash to it.
        /// </summary>
        public void SetPayload(byte[] payload)
        {
            Payload = payload ?? new byte[0];
            Md5Hash = ComputeHash(Payload);
        }

        public bool CheckIfContainerVersionIsHigher(string version)
        {
            var own = ParseVersion(Version);
            var other = ParseVersion(version);
            return own != null && (other == null || own > other);
        }

        public bool CheckIfDeviceTypeMatches(SmartProductId devicetype)
        {
            return devicetype == DType;
        }

        /// <summary>
        /// Reads the container file; false when it is no container of this kind.
        /// </summary>
        public bool Load(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return false;
            }

            var bytes = File.ReadAllBytes(fileName);
            if (bytes.Length < IdentSize + 4 || Encoding.ASCII.GetString(bytes, 0, IdentSize) != IdentText)
            {
                return false;
            }

            var headerLength = BitConverter.ToInt32(bytes, IdentSize);
            if (headerLength <= 0 || headerLength > bytes.Length - IdentSize - 4)
            {
                return false;
            }

            var info = new FirmwareInfo();
            try
            {
                info.FromXml(Encoding.UTF8.GetString(bytes, IdentSize + 4, headerLength));
            }
            catch (Exception ex) when (ex is System.Xml.XmlException || ex is FormatException || ex is ArgumentException)
            {
                return false;
            }

            var payloadStart = IdentSize + 4 + headerLength;
            Payload = new byte[bytes.Length - payloadStart];
            Buffer.BlockCopy(bytes, payloadStart, Payload, 0, Payload.Length);
            FirmwareInfo = info;
            FileName = fileName;
            return true;
        }

        /// <summary>
        /// Takes the content of <paramref name="fileName"/> as payload.
        /// </summary>
        public bool LoadBinary(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return false;
            }

            SetPayload(File.ReadAllBytes(fileName));
            return true;
        }

        /// <summary>
        /// Writes the container file.
        /// </summary>
        public bool Save(string fileName)
        {
            if (FirmwareInfo.ContainerType == ContainerType.UndefinedContainer)
            {
                FirmwareInfo.ContainerType = DefaultContainerType;
            }

            var header = Encoding.UTF8.GetBytes(FirmwareInfo.ToXml());
            using (var stream = File.Create(fileName))
            {
                stream.Write(Encoding.ASCII.GetBytes(IdentText), 0, IdentSize);
                stream.Write(BitConverter.GetBytes(header.Length), 0, 4);
                stream.Write(header, 0, header.Length);
                var payload = Payload ?? new byte[0];
                stream.Write(payload, 0, payload.Length);
            }

            FileName = fileName;
            return true;
        }

        public bool SaveBinary(string fileName)
        {
            return SaveBinary(fileName, out _);
        }

        /// <summary>
        /// Writes the payload to <paramref name="fileName"/>; false with the cause when it cannot.
        /// </summary>
        public bool SaveBinary(string fileName, out Exception exception)
        {
            exception = null;
            try
            {
                using (var stream = File.Create(fileName))
                {
                    return SaveBinaryToStream(stream);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                exception = ex;
                return false;
            }
        }

        public bool SaveBinaryToStream(Stream stream)
        {
            if (Payload == null || stream == null || !stream.CanWrite)
            {
                return false;
            }

            stream.Write(Payload, 0, Payload.Length);
            return true;
        }

        /// <summary>
        /// Whether the payload matches the hash of the header.
        /// </summary>
        public bool ValidateBinary()
        {
            return Payload != null && !string.IsNullOrEmpty(Md5Hash)
                   && string.Equals(ComputeHash(Payload), Md5Hash.Replace("-", string.Empty), StringComparison.OrdinalIgnoreCase);
        }

        public bool IsCompliantWithMinimumSoftwareVersion(Version version, out string minimumVersion)
        {
            minimumVersion = string.Empty;
            version = version ?? System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            var minimum = ParseVersion(FirmwareInfo.MinimumSoftwareVersion);
            if (minimum != null && version.CompareTo(minimum) < 0)
            {
                minimumVersion = FirmwareInfo.MinimumSoftwareVersion;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Whether the payload may go to a device of <paramref name="productId"/> and hardware
        /// <paramref name="boardRevision"/> that runs <paramref name="currentFirmwVersion"/>
        /// (and, if given, has the fallback system <paramref name="fallbackSystem"/>).
        /// </summary>
        public virtual FirmwareCompareResult CheckAgainstDevice(string currentFirmwVersion, Guid productId, string boardRevision, string fallbackSystem,
                                                                 string maintenancesystemVersion = null)
        {
            var device = ProductGuids.GetEnumFromProductIdGuid(productId);
            if (productId != Guid.Empty && device != SmartProductId.ProductUndefined && DType != SmartProductId.ProductUndefined && device != DType)
            {
                return FirmwareCompareResult.HardwareNotMatching;
            }

            var hardware = FirmwareInfo.HardwareVersions ?? new List<HardwareVersion>();
            if (hardware.Count > 0)
            {
                if (string.IsNullOrWhiteSpace(boardRevision))
                {
                    return FirmwareCompareResult.HardwareNotDetectable;
                }

                var comparer = new HardwareVersionEqualityComparer();
                var candidate = new HardwareVersion { ProductId = productId, BoardRevision = boardRevision };
                if (!hardware.Any(known => comparer.Equals(known, candidate)))
                {
                    return FirmwareCompareResult.BoardRevisionNotMatching;
                }
            }

            var own = ParseVersion(Version);
            if (own == null)
            {
                return FirmwareCompareResult.UnknownFirmware;
            }

            var fallback = ParseVersion(fallbackSystem);
            if (fallback != null && own < fallback)
            {
                return FirmwareCompareResult.VersionLowerThanFallback;
            }

            var current = ParseVersion(currentFirmwVersion);
            if (current == null)
            {
                return FirmwareCompareResult.Ok;
            }

            return own == current ? FirmwareCompareResult.Identical : own < current ? FirmwareCompareResult.Downgrade : FirmwareCompareResult.Ok;
        }

        public DataPreserveGrade CheckAgainstDeviceDatabase(string databaseVersionOfDevice)
        {
            return CompareDatabaseVersions(databaseVersionOfDevice, DatabaseVersion, FirmwareInfo.MinimumDatabaseVersion);
        }

        public void SetCompatibleHardwareVersions(IEnumerable<HardwareVersion> source)
        {
            FirmwareInfo.HardwareVersions = source?.ToList() ?? new List<HardwareVersion>();
        }

        /// <summary>
        /// How much of the device's data survives an update that brings database version
        /// <paramref name="containerDatabaseVersion"/> (and can convert from
        /// <paramref name="minimumDatabaseVersion"/> on) to a device at <paramref name="databaseVersionOfDevice"/>:
        /// nothing when the container's database is older (no downgrade) or the device's too old
        /// to convert, everything when it is the same or newer.
        /// </summary>
        public static DataPreserveGrade CompareDatabaseVersions(string databaseVersionOfDevice, string containerDatabaseVersion, string minimumDatabaseVersion)
        {
            if (databaseVersionOfDevice == null)
            {
                return DataPreserveGrade.Unknown;
            }

            var versionParser = new VersionParser();
            var currentDbVersion = versionParser.GetVersionFromVersionString(databaseVersionOfDevice);
            var containerDbVersion = versionParser.GetVersionFromVersionString(containerDatabaseVersion);
            var minCompatibleVersion = versionParser.GetVersionFromVersionString(minimumDatabaseVersion);

            if (containerDbVersion != null && containerDbVersion < currentDbVersion)
            {
                return DataPreserveGrade.None;
            }

            if (minCompatibleVersion != null && minCompatibleVersion > currentDbVersion)
            {
                return DataPreserveGrade.None;
            }

            if (containerDbVersion != null && containerDbVersion.CompareTo(currentDbVersion) >= 0)
            {
                return DataPreserveGrade.All;
            }

            return DataPreserveGrade.Unknown;
        }

        private static string ComputeHash(byte[] payload)
        {
            using (var md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(payload)).Replace("-", string.Empty);
            }
        }

        private static Version ParseVersion(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            try
            {
                return VersionParser.GetVersionFromVersionString(text, VersionParser.DefaultVersionSeparator);
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OverflowException)
            {
                return null;
            }
        }
    }
}
