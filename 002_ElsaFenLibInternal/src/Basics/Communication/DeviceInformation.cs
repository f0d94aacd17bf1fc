using System;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.MVVM.Notification;
using ProtoBuf;

namespace ElsaFen.LibInternal.Basics.Communication
{
    /// <summary>
    /// What the program knows of one device: its identity, versions, network settings and
    /// access data, which are kept in the settings, and its state in this session (found on the
    /// network, selected, data folder), which is not kept. Each change raises PropertyChanged.
    /// </summary>
    [ProtoContract]
    public class DeviceInformation : NotifyPropertyChangedBase, IEquatable<DeviceInformation>, ISmartCheckConnectInfo
    {
        #region Fields

        [ProtoMember(1)] private string serialNumber;
        [ProtoMember(2)] private string name;
        [ProtoMember(3)] private string address;
        [ProtoMember(4)] private string tcpPort;
        [ProtoMember(5)] private string macAdress;
        [ProtoMember(6)] private string user;
        [ProtoMember(7)] private CryptedString password;
        [ProtoMember(8)] private CryptedString secret;
        [ProtoMember(9)] private SmartProductId deviceType;
        [ProtoMember(10)] private string firmwareVersionString;
        [ProtoMember(11)] private string maintenanceVersionString;
        [ProtoMember(12)] private string udpVersionString;
        [ProtoMember(13)] private string wsdlVersionString;
        [ProtoMember(14)] private Guid hardwareId;
        [ProtoMember(15)] private Guid productId;
        [ProtoMember(16)] private string hostname;
        [ProtoMember(17)] private string netmask;
        [ProtoMember(18)] private string gateway;
        [ProtoMember(19)] private string nameServer;
        [ProtoMember(20)] private DhcpMode dhcpMode;
        [ProtoMember(21)] private bool userManagmentActive;
        [ProtoMember(22)] private AlarmStatus alarmstate;
        [ProtoMember(23)] private bool maintenanceMode;
        [ProtoMember(24)] private bool manuallSensor;
        [ProtoMember(25)] private Guid? lastFetchedJobDataUuid;
        [ProtoMember(26)] private DateTime? lastDownloadDate;
        [ProtoMember(27)] private decimal? buildNumber;

        private bool selected;
        private bool online;
        private bool systemFailure;
        [ProtoMember(28)] private string devicePath;
        private FileStatus fileStatus;
        private string error;
        private int deviceCount;
        private bool deliveryLogEntrysDeleted;
        private bool supportClassification;
        private bool suppressProceed;
        private DateTime? deviceStartTime;
        private string virtualPath;
        private bool supportWebDownload;

        #endregion

        private object syncRoot;

        /// <summary>
        /// The object to lock on while a device's information is read or changed from several threads.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public object SyncRoot
        {
            get
            {
                if (syncRoot == null)
                {
                    System.Threading.Interlocked.CompareExchange(ref syncRoot, new object(), null);
                }

                return syncRoot;
            }
        }

        #region Identity and versions

        public string SerialNumber { get => serialNumber; set => Set(ref serialNumber, value); }

        public string Name { get => name; set => Set(ref name, value); }

        public SmartProductId DeviceType { get => deviceType; set => Set(ref deviceType, value); }

        public Guid HardwareId { get => hardwareId; set => Set(ref hardwareId, value); }

        public Guid ProductId { get => productId; set => Set(ref productId, value); }

        public string FirmwareVersionString { get => firmwareVersionString; set => Set(ref firmwareVersionString, value); }

        /// <summary>
        /// Gets or sets the firmware version; it is kept as <see cref="FirmwareVersionString"/>.
        /// </summary>
        public Version FirmwareVersion
        {
            get => ParseVersion(FirmwareVersionString);
            set => FirmwareVersionString = value?.ToString();
        }

        public string MaintenanceVersionString { get => maintenanceVersionString; set => Set(ref maintenanceVersionString, value); }

        /// <summary>
        /// Gets or sets the version of the maintenance system; it is kept as
        /// <see cref="MaintenanceVersionString"/>.
        /// </summary>
        public Version MaintenanceVersion
        {
            get => ParseVersion(MaintenanceVersionString);
            set => MaintenanceVersionString = value?.ToString();
        }

        public string UdpVersionString { get => udpVersionString; set => Set(ref udpVersionString, value); }

        /// <summary>
        /// Gets or sets the version of the device's UDP telegrams; it is kept as
        /// <see cref="UdpVersionString"/>.
        /// </summary>
        public Version UdpVersion
        {
            get => ParseVersion(UdpVersionString);
            set => UdpVersionString = value?.ToString();
        }

        public string WsdlVersionString { get => wsdlVersionString; set => Set(ref wsdlVersionString, value); }

        /// <summary>
        /// Gets or sets the version of the device's web-service description; it is kept as
        /// <see cref="WsdlVersionString"/>.
        /// </summary>
        public Version WsdlVersion
        {
            get => ParseVersion(WsdlVersionString);
            set => WsdlVersionString = value?.ToString();
        }

        public decimal? BuildNumber { get => buildNumber; set => Set(ref buildNumber, value); }

        #endregion

        #region Network and access

        public string Address { get => address; set => Set(ref address, value); }

        public string TcpPort { get => tcpPort; set => Set(ref tcpPort, value); }

        public string MacAdress { get => macAdress; set => Set(ref macAdress, value); }

        public string Hostname { get => hostname; set => Set(ref hostname, value); }

        public string Netmask { get => netmask; set => Set(ref netmask, value); }

        public string Gateway { get => gateway; set => Set(ref gateway, value); }

        public string NameServer { get => nameServer; set => Set(ref nameServer, value); }

        public DhcpMode DhcpMode { get => dhcpMode; set => Set(ref dhcpMode, value); }

        public string User { get => user; set => Set(ref user, value); }

        public CryptedString Password { get => password; set => Set(ref password, value); }

        /// <summary>
        /// Gets or sets the key with which the device's data files are encrypted.
        /// </summary>
        public CryptedString Secret { get => secret; set => Set(ref secret, value); }

        public bool UserManagmentActive { get => userManagmentActive; set => Set(ref userManagmentActive, value); }

        /// <summary>
        /// Gets or sets the path of the device's web service; null for the default one.
        /// </summary>
        public string VirtualPath { get => virtualPath; set => Set(ref virtualPath, value); }

        /// <summary>
        /// Gets or sets whether the device hands out its data as one web download.
        /// </summary>
        public bool SupportWebDownload { get => supportWebDownload; set => Set(ref supportWebDownload, value); }

        #endregion

        #region State

        public AlarmStatus Alarmstate { get => alarmstate; set => Set(ref alarmstate, value); }

        public bool MaintenanceMode { get => maintenanceMode; set => Set(ref maintenanceMode, value); }

        /// <summary>
        /// Gets or sets whether the device was added by hand rather than found on the network.
        /// </summary>
        public bool ManuallSensor { get => manuallSensor; set => Set(ref manuallSensor, value); }

        public Guid? LastFetchedJobDataUuid { get => lastFetchedJobDataUuid; set => Set(ref lastFetchedJobDataUuid, value); }

        /// <summary>
        /// Gets or sets when data were last loaded from the device (UTC).
        /// </summary>
        public DateTime? LastDownloadDate
        {
            get => lastDownloadDate;
            set
            {
                if (Set(ref lastDownloadDate, value))
                {
                    RaisePropertyChanged(nameof(LastDownloadDateAsTicksString));
                }
            }
        }

        /// <summary>
        /// Gets the ticks of <see cref="LastDownloadDate"/> as text of fixed width, so that the
        /// texts sort as the dates do; empty when there is no date.
        /// </summary>
        public string LastDownloadDateAsTicksString => LastDownloadDate?.Ticks.ToString("D19") ?? string.Empty;

        public DateTime? DeviceStartTime { get => deviceStartTime; set => Set(ref deviceStartTime, value); }

        /// <summary>
        /// Gets or sets whether the device answers on the network.
        /// </summary>
        public bool Online { get => online; set => Set(ref online, value); }

        public bool Selected { get => selected; set => Set(ref selected, value); }

        /// <summary>
        /// Gets or sets whether the device or its data could not be read, so it cannot be
        /// selected.
        /// </summary>
        public bool SystemFailure { get => systemFailure; set => Set(ref systemFailure, value); }

        public bool SupportClassification { get => supportClassification; set => Set(ref supportClassification, value); }

        public bool SuppressProceed { get => suppressProceed; set => Set(ref suppressProceed, value); }

        /// <summary>
        /// Gets or sets where the device's data is kept: its database file (.db), as the report
        /// process and the viewer open it, or the folder of its data files. Kept in the protobuf
        /// form, so the report process gets it with the report options.
        /// </summary>
        public string DevicePath { get => devicePath; set => Set(ref devicePath, value); }

        /// <summary>
        /// Gets or sets the state of the device's data files.
        /// </summary>
        public FileStatus FileStatus { get => fileStatus; set => Set(ref fileStatus, value); }

        /// <summary>
        /// Gets or sets the text of the error that the device or its data gave.
        /// </summary>
        public string Error { get => error; set => Set(ref error, value); }

        /// <summary>
        /// Gets or sets how many devices a folder entry stands for.
        /// </summary>
        public int DeviceCount { get => deviceCount; set => Set(ref deviceCount, value); }

        public bool DeliveryLogEntrysDeleted { get => deliveryLogEntrysDeleted; set => Set(ref deliveryLogEntrysDeleted, value); }

        #endregion

        #region Methods

        /// <summary>
        /// Takes every value of another device information, raising PropertyChanged for each that
        /// changes, so that those who hold this instance see the new values.
        /// </summary>
        public void UpdateDeviceInformations(DeviceInformation other)
        {
            if (other == null || ReferenceEquals(other, this))
            {
                return;
            }

            foreach (var property in typeof(DeviceInformation).GetProperties())
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(this, property.GetValue(other));
                }
            }
        }

        /// <summary>
        /// Gives a copy with the same values.
        /// </summary>
        public DeviceInformation Clone()
        {
            var copy = new DeviceInformation();
            copy.UpdateDeviceInformations(this);
            return copy;
        }

        /// <summary>
        /// Tells whether every value of the other device information is the same.
        /// </summary>
        public bool Equals(DeviceInformation other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            foreach (var property in typeof(DeviceInformation).GetProperties())
            {
                if (property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    var value = property.GetValue(this);
                    var otherValue = property.GetValue(other);
                    var same = value is CryptedString crypted
                        ? otherValue is CryptedString otherCrypted && crypted.Value == otherCrypted.Value
                        : Equals(value, otherValue);
                    if (!same)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as DeviceInformation);
        }

        /// <summary>
        /// Hashes the serial number only, which equal device informations share.
        /// </summary>
        public override int GetHashCode()
        {
            return SerialNumber?.GetHashCode() ?? 0;
        }

        public override string ToString()
        {
            return $"{Name} ({SerialNumber})";
        }

        private static Version ParseVersion(string text)
        {
            return Version.TryParse(text, out var version) ? version : null;
        }

        private bool Set<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value))
            {
                return false;
            }

            field = value;
            RaisePropertyChanged(propertyName);
            if (propertyName.EndsWith("VersionString", StringComparison.Ordinal))
            {
                RaisePropertyChanged(propertyName.Substring(0, propertyName.Length - "String".Length));
            }

            return true;
        }

        #endregion
    }
}
