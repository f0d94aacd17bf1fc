// Stand-in for the sensor device: its identity, clock, credentials and what has been stored on it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.Stubs.DeviceStandIn
{
    internal sealed class DeviceModel
    {
        private readonly object sync = new object();

        private TimeSpan clockOffset;

        public DeviceModel(IDictionary<string, string> options)
        {
            string Option(string name, string fallback) => options.TryGetValue(name, out var value) ? value : fallback;

            Host = Option("host", "127.0.0.1");
            SerialNumber = Option("serial", "100001");
            Name = Option("name", "StandIn");
            User = Option("user", "admin");
            Password = Option("password", "admin");
            Firmware = Option("firmware", "3.4.0");
            Wsdl = Option("wsdl", "2025.6.23");
            Udp = Option("udp", "1.2.2");
            ProductId = options.TryGetValue("product", out var product) ? new Guid(product) : ProductGuids.SmartCheckProductId;
            MacAddress = Option("mac", "02:00:00:00:00:01");
            Port = Option("port", "80");
            Hostname = Name;
            Netmask = "255.0.0.0";
            Gateway = Host;
            UpdateDirectory = Option("update-dir", null);
            DeviceUuid = Guid.NewGuid();
            StartTime = DateTime.UtcNow;
            clockOffset = TimeSpan.FromSeconds(double.Parse(Option("clock-offset", "0"), System.Globalization.CultureInfo.InvariantCulture));
        }

        public string Host { get; }

        public string SerialNumber { get; }

        public string Name { get; set; }

        public string User { get; }

        public string Password { get; }

        public string Firmware { get; set; }

        public string Wsdl { get; }

        public string Udp { get; }

        public string Port { get; }

        public string Hostname { get; private set; }

        public DhcpMode DhcpMode { get; private set; }

        public string Netmask { get; private set; }

        public string Gateway { get; private set; }

        public Guid ProductId { get; }

        public string MacAddress { get; }

        public Guid DeviceUuid { get; }

        /// <summary>
        /// Where a firmware copied onto the device lands (the SSH copy's target directory).
        /// </summary>
        public string UpdateDirectory { get; }

        /// <summary>
        /// The alarm state the measured values reach against the alarm limits of the configuration.
        /// </summary>
        public AlarmStatus AlarmStatus { get; set; } = AlarmStatus.NoAlarm;

        /// <summary>
        /// The version list the device reports, by the names the client looks for.
        /// </summary>
        public List<KeyValuePair<string, string>> VersionInfo()
        {
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("serial_number", SerialNumber),
                new KeyValuePair<string, string>("firmware", Firmware),
                new KeyValuePair<string, string>("wsdl", Wsdl),
                new KeyValuePair<string, string>("udp", Udp),
                new KeyValuePair<string, string>("product_id", ProductId.ToString()),
                new KeyValuePair<string, string>("hardware_id", DeviceUuid.ToString()),
                new KeyValuePair<string, string>("board_revision", "1"),
                new KeyValuePair<string, string>("build_number", "1")
            };
        }

        public DateTime StartTime { get; }

        /// <summary>
        /// The device clock in whole seconds: this machine's UTC clock plus the offset set through the
        /// time service. Like the device, it goes out without a time zone.
        /// </summary>
        public DateTime Now
        {
            get
            {
                var now = DateTime.UtcNow + clockOffset;
                return new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Unspecified);
            }
        }

        public void SetClock(DateTime utc)
        {
            lock (sync)
            {
                clockOffset = (utc.Kind == DateTimeKind.Local ? utc.ToUniversalTime() : utc) - DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Checks a request's credentials: the user must be the device's, and the password the MD5 of
        /// the MD5 of the device password followed by the minutes since 1970 on the device clock (the
        /// minute before and after count too, for requests that cross a minute).
        /// </summary>
        public void CheckCredentials(string userName, string password)
        {
            if (userName == User && password != null)
            {
                var minutes = (long)Math.Floor((Now - new DateTime(1970, 1, 1)).TotalMinutes);
                var passwordHash = Md5(Password);
                for (var delta = -1; delta <= 1; delta++)
                {
                    if (password == Md5(passwordHash + (minutes + delta)))
                    {
                        return;
                    }
                }
            }

            throw new DeviceFault("authentication_failed");
        }

        /// <summary>
        /// A restart installs the newest firmware file in the update directory: a file whose text
        /// starts with "firmware " followed by its version.
        /// </summary>
        public void Restart()
        {
            if (string.IsNullOrEmpty(UpdateDirectory) || !System.IO.Directory.Exists(UpdateDirectory))
            {
                return;
            }

            var newest = new System.IO.DirectoryInfo(UpdateDirectory).GetFiles().OrderBy(f => f.LastWriteTimeUtc).LastOrDefault();
            var text = newest == null ? string.Empty : System.IO.File.ReadAllText(newest.FullName);
            if (text.StartsWith("firmware ") && Version.TryParse(text.Substring(9).Trim(), out var version))
            {
                Firmware = version.ToString();
                newest.Delete();
            }
        }

        /// <summary>
        /// Network settings received over UDP. The device keeps its address on this machine.
        /// </summary>
        public void SetNetwork(string name, string hostname, DhcpMode dhcpMode, string netmask, string gateway)
        {
            lock (sync)
            {
                Name = name;
                Hostname = hostname;
                DhcpMode = dhcpMode;
                Netmask = netmask;
                Gateway = gateway;
            }
        }

        /// <summary>
        /// What the status telegram tells: identity, versions, network settings and alarm state.
        /// </summary>
        public DeviceInformation UdpStatus(string udpVersion)
        {
            lock (sync)
            {
                return new DeviceInformation
                {
                    UdpVersionString = udpVersion,
                    FirmwareVersionString = Firmware,
                    DeviceType = SmartProductId.ProductSmartCheck,
                    SerialNumber = SerialNumber,
                    TcpPort = Port,
                    Name = Name,
                    Hostname = Hostname,
                    DhcpMode = DhcpMode,
                    Netmask = Netmask,
                    Gateway = Gateway,
                    NameServer = Host,
                    Address = Host,
                    MacAdress = MacAddress,
                    Alarmstate = AlarmStatus,
                    UserManagmentActive = true
                };
            }
        }

        /// <summary>
        /// Lower-case hex MD5 of the UTF-8 text.
        /// </summary>
        public static string Md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                var builder = new StringBuilder();
                foreach (var b in hash)
                {
                    builder.Append(b.ToString("x2"));
                }

                return builder.ToString();
            }
        }
    }
}
