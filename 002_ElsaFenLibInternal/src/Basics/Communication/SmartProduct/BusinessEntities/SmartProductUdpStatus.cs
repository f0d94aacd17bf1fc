/*
 * Status telegram received from a device, whose layout belongs to a version-specific received
 * telegram (1.2.1 or 1.2.2). Most properties pass straight through to UdpTelegramm or its Flags,
 * so they always reflect whichever telegram currently exists. LoadFromStream reads the version
 * block, rebuilds the telegram for that version, then lets it parse the rest. CreateUdpTelegramm
 * replaces the telegram, so the version must be settled before any field is set, as the
 * DeviceInformation constructor does.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.SmartProductHostNames;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.UdpReceivedTelegrams;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using Enums = ElsaFen.LibInternal.Basics.Enumerations;
using SP = ElsaFen.LibInternal.Basics.Constants;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    public class SmartProductUdpStatus : ISmartProductStreamInterface, IEquatable<SmartProductUdpStatus>
    {
        #region constructors
        public SmartProductUdpStatus()
        {
            InitValues();
        }

        public SmartProductUdpStatus(DeviceInformation deviceInformation)
            :this()
        {
            // On null input, the telegram from InitValues stays as it is.
            if (deviceInformation == null) return;

            if (deviceInformation.UdpVersion != null)
            {
                UdpVersion.UdpVersionAsString = deviceInformation.UdpVersion.ToString();
            }
            // Rebuilt for the version just set; every field below is written to this new telegram.
            CreateUdpTelegramm();
            if (deviceInformation.FirmwareVersion != null)
            {
                // In the default unchecked context the casts wrap: a Major of 300 becomes 44. A
                // two-part Version has Build -1, which becomes 65535.
                UdpTelegramm.MajorFirmwareVersion = (byte)deviceInformation.FirmwareVersion.Major;
                UdpTelegramm.MinorFirmwareVersion = (byte)deviceInformation.FirmwareVersion.Minor;
                UdpTelegramm.BuildFirmwareVersion = (ushort)deviceInformation.FirmwareVersion.Build;
            }
            UdpTelegramm.ProductId = deviceInformation.DeviceType;
            // A null serial becomes empty text.
            SerialNumber.ValuesAsString = deviceInformation.SerialNumber ?? string.Empty;
            ushort port;
            // A null or non-numeric port string fails TryParse, leaving port at 0.
            ushort.TryParse(deviceInformation.TcpPort, out port);
            TcpPort = port;
            DeviceName.ValuesAsString = deviceInformation.Name;
            Flags.DhcpMode = deviceInformation.DhcpMode;
            GateWay.TcpIpAdressAsString = deviceInformation.Gateway;
            HostName.ValuesAsString = deviceInformation.Hostname;
            if (deviceInformation.MacAdress != null)
            {
                MacAdress.ValuesAsString = deviceInformation.MacAdress.Replace(":", string.Empty);
            }
            NetMask.TcpIpAdressAsString = deviceInformation.Netmask;
            // Alarm state and user management go into the same flag object that UdpTelegramm.Flags
            // exposes.
            Flags.AlarmStatus = deviceInformation.Alarmstate;
            Flags.UserManagmentActive = deviceInformation.UserManagmentActive;
            TcpIpAdress.TcpIpAdressAsString = deviceInformation.Address;
            if (deviceInformation.MaintenanceVersion != null)
            {
                // Same wrapping casts as the firmware version.
                UdpTelegramm.MajorMaintenanceVersion = (byte) deviceInformation.MaintenanceVersion.Major;
                UdpTelegramm.MinorMaintenanceVersion = (byte) deviceInformation.MaintenanceVersion.Minor;
                UdpTelegramm.BuildMaintenanceVersion = (ushort) deviceInformation.MaintenanceVersion.Build;
            }

            NameServer.TcpIpAdressAsString = deviceInformation.NameServer;

            UdpTelegramm.Flags.MaintenanceMode = deviceInformation.MaintenanceMode;
        }
        #endregion

        #region public members

        /// <summary>
        /// Read-only flag views; flags change only through UdpTelegramm.Flags, for instance from
        /// the DeviceInformation constructor.
        /// </summary>
        public AlarmStatus AlarmStatus => Flags.AlarmStatus;

        [XmlIgnore]
        [CLSCompliant(false)]
        public ushort BuildFirmwareVersion => UdpTelegramm.BuildFirmwareVersion;

        [XmlIgnore]
        public SmartProductUdpCommands Command
        {
            get { return UdpTelegramm.Command; }
        }

        [XmlIgnore]
        public SmartProductName DeviceName
        { 
            get { return UdpTelegramm.DeviceName; }
            set { UdpTelegramm.DeviceName = value;}
        }

        public DhcpMode DhcpMode => Flags.DhcpMode;

        [XmlIgnore]
        public SmartProductUdpErrorCode ErrorCode
        {
            get { return UdpTelegramm.ErrorCode; } 
            set { UdpTelegramm.ErrorCode = value;}
        }

        [XmlIgnore]
        public SmartProductIpAdress GateWay => UdpTelegramm.GateWay;

        [XmlIgnore]
        public ISmartProductHostName HostName
        { 
            get { return UdpTelegramm.HostName; } 
        }

        [XmlIgnore]
        public SmartProductMacAdress MacAdress
        {
            get { return UdpTelegramm.MacAdress; }
        }

        public bool MaintenanceMode => Flags.MaintenanceMode;

        [XmlIgnore]
        public byte MajorFirmwareVersion
        { 
            get { return UdpTelegramm.MajorFirmwareVersion; }
        }

        [XmlIgnore]
        public byte MinorFirmwareVersion
        { 
            get { return UdpTelegramm.MinorFirmwareVersion; }
        }

        public SmartProductIpAdress NameServer => UdpTelegramm.NameServer;

        [XmlIgnore]
        public SmartProductIpAdress NetMask => UdpTelegramm.NetMask;

        public bool NotUsed6 => Flags.NotUsed6;

        [XmlIgnore]
        public SmartProductId ProductId => UdpTelegramm.ProductId;

        [XmlIgnore]
        public SmartProductSerialNumber SerialNumber
        { 
            get { return UdpTelegramm.SerialNumber; }
            set { UdpTelegramm.SerialNumber = value;}
        }

        public bool SystemFailure => Flags.SystemFailure;

        [XmlIgnore]
        public SmartProductIpAdress TcpIpAdress
        { 
            get { return UdpTelegramm.TcpIpAdress; } 
            set { UdpTelegramm.TcpIpAdress = value; }
        }

        [CLSCompliant(false)]
        public ushort TcpPort
        {
            get { return UdpTelegramm.TcpPort; } 
            set { UdpTelegramm.TcpPort = value;}
        }

        /// <summary>
        /// This instance is handed to every telegram CreateUdpTelegramm creates, so both see the
        /// same version object.
        /// </summary>
        public SmartProductUdpVersion UdpVersion { get; set; }

        [XmlIgnore]
        public bool UserManagmentActive => Flags.UserManagmentActive;


        /// <summary>
        /// Internal member to handle different UDP-Versions
        /// </summary>
        internal IUdpReceivedTelegramm UdpTelegramm { get; set; }

        /// <summary>
        /// Shortcut to the current telegram's flag set, read anew on each access; AlarmStatus,
        /// DhcpMode, MaintenanceMode, SystemFailure, NotUsed6 and UserManagmentActive all go
        /// through it.
        /// </summary>
        private SmartProductFlags Flags => UdpTelegramm.Flags;

        #endregion

        #region public methods

        public DeviceInformation CopyToDeviceInformation()
        {
            // Versions are rebuilt from byte and ushort parts, which are never negative, so the
            // Version constructor accepts them. User and password are fixed values and are not
            // taken from the telegram.
            var devInfo = new DeviceInformation
                              {
                                  Address = TcpIpAdress.ToString(),
                                  DeviceType = ProductId,
                                  FirmwareVersion = new Version(UdpTelegramm.MajorFirmwareVersion, UdpTelegramm.MinorFirmwareVersion, UdpTelegramm.BuildFirmwareVersion),
                                  MaintenanceVersion = new Version(UdpTelegramm.MajorMaintenanceVersion, UdpTelegramm.MinorMaintenanceVersion, UdpTelegramm.BuildMaintenanceVersion),
                                  MacAdress = MacAdress.ToString(':'), Name = DeviceName.ToString(),
                                  // standards or hard codes
                                  Password = new CryptedString("admin123"),
                                  Alarmstate = AlarmStatus,
                                  UserManagmentActive = UserManagmentActive,
                                  TcpPort = TcpPort.ToString(CultureInfo.InvariantCulture),
                                  SerialNumber = SerialNumber.ToString(),
                                  User = "admin",
                                  UdpVersionString = UdpVersion.ToString(),
                                  Gateway = GateWay.ToString(),
                                  Hostname = HostName.ToString(),
                                  DhcpMode = DhcpMode,
                                  Netmask = NetMask.ToString(),
                                  NameServer = NameServer.ToString(),
                                  MaintenanceMode = UdpTelegramm.Flags.MaintenanceMode
                              };

            // SmartCheck gets its own hardware GUID, while CmRailway and every other product get
            // the CmRailway hardware GUID; ProductId always comes from GetProductIdGuidFromEnum.
            switch (ProductId)
            {
                case Enums.SmartProductId.ProductSmartCheck:
                    devInfo.HardwareId = SP.ProductGuids.SmartCheckHardwareGuid;
                    devInfo.ProductId =  SP.ProductGuids.GetProductIdGuidFromEnum(ProductId);
                    break;
                case Enums.SmartProductId.ProductCmRailway:
                    devInfo.HardwareId = SP.ProductGuids.CmRailwayDeviceGuid;
                    devInfo.ProductId = SP.ProductGuids.GetProductIdGuidFromEnum(ProductId);
                    break;
                default:
                    devInfo.HardwareId = SP.ProductGuids.CmRailwayDeviceGuid;
                    devInfo.ProductId = SP.ProductGuids.GetProductIdGuidFromEnum(ProductId);
                    break;
            }
            

            return devInfo;
        }

        #endregion

        #region ISmartProductStreamInterface implementations
        public object Copy()
        {
            // The constructor first gives the new instance its own version and telegram via
            // InitValues; SmartProductCopyHelper then fills it from this one.
            var udpTelegram = new SmartProductUdpStatus();

            SmartProductCopyHelper.Copy(this, udpTelegram);

            return udpTelegram;
        }

        public int DataSize()
        {
            // The size of the current telegram depends on the class the last CreateUdpTelegramm
            // chose.
            return UdpTelegramm.DataSize;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Only an exact SmartProductUdpStatus matches, and the comparison is left to the
            // telegrams' own Equals.
            return obj.GetType() == typeof(SmartProductUdpStatus) && Equals((SmartProductUdpStatus)obj);
        }

        public bool Equals(SmartProductUdpStatus other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return other.UdpTelegramm.Equals(UdpTelegramm);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = UdpVersion.GetHashCode();
                // Combines the version hash with the telegram hash using multiplier 397; overflow
                // wraps.
                hashCode = (hashCode * 397) ^ (UdpTelegramm != null ? UdpTelegramm.GetHashCode() : 0);
                return hashCode;
            }
        }


        public bool LoadFromStream(Stream data)
        {
            var result = (data != null) && (data.CanRead);
            // The version is zeroed first so that a value left from an earlier load cannot choose
            // the telegram class.
            UdpVersion.UdpVersionMajor = 0;
            UdpVersion.UdpVersionMinor = 0;
            UdpVersion.UdpVersionRelease = 0;

            // reset just in case device does not support serial key (backward compatibility since version 1.2)
            SerialNumber.ValuesAsString = string.Empty;

            if (result)
            {
                // The version is read only if the stream's total length can hold it. Otherwise
                // result stays true, and a telegram chosen from the zeroed version still tries to
                // parse.
                if (data.Length >= new SmartProductUdpVersion().DataSize())
                    result = UdpVersion.LoadFromStream(data);
            }

            // Must follow the version read, since the class is picked from the version string; the
            // previous telegram and its values are discarded.
            CreateUdpTelegramm();

            // On a null or unreadable stream, result is false and the telegram's LoadFromStream is
            // never called.
            return result && UdpTelegramm.LoadFromStream(data);
        }

        public bool SaveToStream(Stream data)
        {
            // Leaves all writing to the current telegram, which shares this UdpVersion instance.
            return UdpTelegramm.SaveToStream(data);
        }
        #endregion

        #region internal methods
        internal void CreateUdpTelegramm()
        {
            // "1.2.2" selects the 1.2.2 telegram; "1.2.1" and any other string get the 1.2.1
            // telegram.
            switch (UdpVersion.UdpVersionAsString)
            {
                case "1.2.1":
                    UdpTelegramm = new UdpReceivedTelegramm121();
                    break;
                case "1.2.2":
                    UdpTelegramm = new UdpReceivedTelegramm122();
                    break;
                default:
                    UdpTelegramm = new UdpReceivedTelegramm121();
                    break;
            }
            UdpTelegramm.UdpVersion = UdpVersion;
            

        }


        #endregion

        #region private methods
        private void InitValues()
        {
            // The version comes first because CreateUdpTelegramm reads it.
            UdpVersion = new SmartProductUdpVersion();

            CreateUdpTelegramm();
        }

        #endregion
    }
}
