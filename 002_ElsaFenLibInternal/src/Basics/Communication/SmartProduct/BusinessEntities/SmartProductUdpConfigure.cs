/*
 * Builds the configuration telegram sent to a device: a version-specific send telegram, followed
 * by user and password blocks only when RequireAuthentification is set. CreateUdpTelegramm picks
 * the telegram class from UdpVersion and replaces any earlier telegram. The version must therefore
 * be set first, and the telegram fields filled afterwards. CopyToDeviceInformation maps the same
 * fields back to a DeviceInformation.
 */
using System.IO;
using System.Security;
using System.Security.Permissions;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.UdpSendTelegramms;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    public class SmartProductUdpConfigure : ISmartProductStreamInterface
    {
        #region constructors
        public SmartProductUdpConfigure()
        {
            InitValues();
        }

        public SmartProductUdpConfigure(DeviceInformation deviceInformation):this()
        {
            // On null input, the defaults from InitValues stay in place.
            if (deviceInformation == null) return;

            if(deviceInformation.UdpVersion != null)
            {
                UdpVersion.UdpVersionAsString = deviceInformation.UdpVersion.ToString();
            }

            // Rebuilt once the version is known, which discards the telegram made in InitValues;
            // every telegram field below is set on the new one.
            CreateUdpTelegramm();

            UdpTelegramm.AlarmStatus = deviceInformation.Alarmstate;
            UdpTelegramm.DeviceName.ValuesAsString = deviceInformation.Name;
            UdpTelegramm.DhcpMode = deviceInformation.DhcpMode;
            UdpTelegramm.GateWay.TcpIpAdressAsString = deviceInformation.Gateway;
            UdpTelegramm.HostName.ValuesAsString = deviceInformation.Hostname;
            if (deviceInformation.MacAdress != null)
            {
                // Stripping the colons gives the twelve-digit form that
                // SmartProductMacAdress.ValuesAsString accepts.
                UdpTelegramm.MacAdress.ValuesAsString = deviceInformation.MacAdress.Replace(":", string.Empty);
            }
            UdpTelegramm.NetMask.TcpIpAdressAsString = deviceInformation.Netmask;
            UdpTelegramm.TcpIpAdress.TcpIpAdressAsString = deviceInformation.Address;
            User.ValuesAsString = deviceInformation.User;
            Password.ValuesAsString = deviceInformation.Password.Value;
            // This flag also decides whether LoadFromStream and SaveToStream handle the User and
            // Password blocks.
            RequireAuthentification = deviceInformation.UserManagmentActive;
            UdpTelegramm.UserManagmentActive = deviceInformation.UserManagmentActive;
        }
        #endregion

        #region public members

        public SmartProductName Password { get; set; }

        public bool RequireAuthentification { get; set; }

        /// <summary>
        /// The concrete type depends on UdpVersion, and the instance is replaced whenever
        /// CreateUdpTelegramm runs.
        /// </summary>
        public IUdpSendTelegramm UdpTelegramm { get; internal set; }

        public SmartProductUdpVersion UdpVersion { get; set; }

        public SmartProductName User { get; set; }
        #endregion

        #region ISmartProductStreamInterface
        public virtual object Copy()
        {
            var udpTelegram = new SmartProductUdpConfigure();

            SmartProductCopyHelper.Copy(this, udpTelegram);

            return udpTelegram;
        }

        public DeviceInformation CopyToDeviceInformation()
        { 
            // The MAC is written back with ':' separators, and the password is wrapped in a
            // CryptedString.
            var deviceInformation = new DeviceInformation
                                        {
                                            Address = UdpTelegramm.TcpIpAdress.ToString(),
                                            Alarmstate = UdpTelegramm.AlarmStatus,
                                            DhcpMode = UdpTelegramm.DhcpMode,
                                            Gateway = UdpTelegramm.GateWay.ToString(),
                                            Hostname = UdpTelegramm.HostName.ToString(),
                                            MacAdress = UdpTelegramm.MacAdress.ToString(':'),
                                            Name = UdpTelegramm.DeviceName.ToString(),
                                            Netmask = UdpTelegramm.NetMask.ToString(),
                                            User = User.ToString(),
                                            Password = new CryptedString(Password.ToString()),
                                            UdpVersionString = UdpVersion.ToString(),
                                            UserManagmentActive = RequireAuthentification
                                        };
            return deviceInformation;
        }

        public virtual int DataSize()
        {
            // Counts only the telegram; the User and Password blocks handled under
            // RequireAuthentification are not included.
            return UdpTelegramm.DataSize;
        }

        public virtual bool LoadFromStream(Stream data)
        {
            // Order is telegram, then User, then Password. The flag is not read from the stream,
            // so it must already match the data, and a failing step stops all later reads.
            var result = UdpTelegramm.LoadFromStream(data);

            if(result && RequireAuthentification)
            {
                result = User.LoadFromStream(data) && Password.LoadFromStream(data);
            }

            return result;
        }

        public virtual bool SaveToStream(Stream data)
        {
            var result = UdpTelegramm.SaveToStream(data);

            if(result && RequireAuthentification)
            {
                result = User.SaveToStream(data) && Password.SaveToStream(data);
            }
            return result;
        }
        #endregion

        #region private methods
        private void CreateUdpTelegramm()
        {
            // "1.2.2" selects the 1.2.2 telegram; "1.2.1" and every other string get the 1.2.1
            // telegram, which then shares this UdpVersion instance.
            switch (UdpVersion.UdpVersionAsString)
            {
                case "1.2.1":
                    UdpTelegramm = new UdpSendTelegramm121();
                    break;
                case "1.2.2":
                    UdpTelegramm = new UdpSendTelegramm122();
                    break;
                default:
                    UdpTelegramm = new UdpSendTelegramm121();
                    break;
            }
            UdpTelegramm.UdpVersion = UdpVersion;
            
        }

        private void InitValues()
        {
            // The version comes first because CreateUdpTelegramm reads it.
            UdpVersion = new SmartProductUdpVersion();

            CreateUdpTelegramm();

            RequireAuthentification = false;

            // Default credentials are preset here and overwritten by the DeviceInformation
            // constructor.
            User = new SmartProductName() { ValuesAsString = "admin" };
            Password = new SmartProductName() { ValuesAsString = "admin123" };
            
        }

        #endregion
    }
}
