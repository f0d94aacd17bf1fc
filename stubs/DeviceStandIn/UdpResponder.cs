// Stand-in for the sensor device's UDP discovery: it answers a status query with its status telegram
// and takes new network settings from a configure telegram, on this machine only. The telegrams are
// read and written with the library's SmartProduct packet classes. Run as root, it reads the telegrams
// through a raw socket and so leaves the device port unbound: the program checks that no process of
// this machine holds that port before it sends a configure telegram.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.Constants;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.Stubs.DeviceStandIn
{
    internal sealed class UdpResponder : IDisposable
    {
        private readonly DeviceModel device;

        private readonly UdpClient socket;

        private readonly Socket raw;

        private readonly int port;

        public UdpResponder(DeviceModel device, int port)
        {
            this.device = device;
            this.port = port;
            var host = IPAddress.Parse(device.Host);
            try
            {
                raw = new Socket(AddressFamily.InterNetwork, SocketType.Raw, ProtocolType.Udp);
                raw.Bind(new IPEndPoint(host, 0));
                socket = new UdpClient(new IPEndPoint(host, 0));
            }
            catch (SocketException)
            {
                raw?.Close();
                raw = null;
                socket = new UdpClient(new IPEndPoint(host, port));
            }
        }

        public void Start()
        {
            new Thread(Listen) { IsBackground = true, Name = "UdpResponder" }.Start();
        }

        public void Dispose()
        {
            raw?.Close();
            socket.Close();
        }

        private void Listen()
        {
            var buffer = new byte[65536];
            while (true)
            {
                byte[] packet;
                IPEndPoint sender;
                try
                {
                    if (raw == null)
                    {
                        sender = new IPEndPoint(IPAddress.Any, 0);
                        packet = socket.Receive(ref sender);
                    }
                    else if (!ReadRaw(buffer, raw.Receive(buffer), out packet, out sender))
                    {
                        continue;
                    }
                }
                catch (Exception)
                {
                    return;
                }

                try
                {
                    Answer(packet, sender);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("udp: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// The UDP payload of an IPv4 packet to the device port, with its sender.
        /// </summary>
        private bool ReadRaw(byte[] buffer, int length, out byte[] packet, out IPEndPoint sender)
        {
            packet = null;
            sender = null;
            var header = (buffer[0] & 0x0f) * 4;
            if (length < header + 8 || (buffer[header + 2] << 8 | buffer[header + 3]) != port)
            {
                return false;
            }

            var udpLength = buffer[header + 4] << 8 | buffer[header + 5];
            packet = new byte[Math.Min(udpLength, length - header) - 8];
            Array.Copy(buffer, header + 8, packet, 0, packet.Length);
            var address = new byte[4];
            Array.Copy(buffer, 12, address, 0, 4);
            sender = new IPEndPoint(new IPAddress(address), buffer[header] << 8 | buffer[header + 1]);
            return true;
        }

        /// <summary>
        /// A telegram starts with its UDP version and its command. A query names the port the answer
        /// goes to; a configure telegram carries the settings (for this device's MAC address only)
        /// and the port.
        /// </summary>
        private void Answer(byte[] packet, IPEndPoint sender)
        {
            var version = new SmartProductUdpVersion();
            var stream = new MemoryStream(packet);
            if (!version.LoadFromStream(stream))
            {
                return;
            }

            var command = ((byte)stream.ReadByte()).ToUdpCommand();
            stream.Position = 0;
            var errorCode = SmartProductUdpErrorcode.Ok;
            ushort replyPort;
            if (command == SmartProductUdpCommands.CmdUdpQueryStatus)
            {
                var query = new SmartProductUdpQuery();
                if (!query.LoadFromStream(stream))
                {
                    return;
                }

                replyPort = query.Port;
            }
            else if (command == SmartProductUdpCommands.CmdUdpConfigure || command == SmartProductUdpCommands.CmdUdpConfigureWithAuthentification)
            {
                var configure = new SmartProductUdpConfigure(new DeviceInformation { UdpVersionString = version.UdpVersionAsString, Password = new CryptedString(string.Empty) })
                {
                    RequireAuthentification = command == SmartProductUdpCommands.CmdUdpConfigureWithAuthentification
                };
                if (!configure.LoadFromStream(stream))
                {
                    return;
                }

                var settings = configure.CopyToDeviceInformation();
                if (!string.Equals(settings.MacAdress, device.MacAddress, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                if (configure.RequireAuthentification && (settings.User != device.User || settings.Password.Value != device.Password))
                {
                    errorCode = SmartProductUdpErrorcode.InvalidAuthetification;
                }
                else
                {
                    device.SetNetwork(settings.Name, settings.Hostname, settings.DhcpMode, settings.Netmask, settings.Gateway);
                }

                replyPort = configure.UdpTelegramm.Port;
            }
            else
            {
                return;
            }

            var status = new SmartProductUdpStatus(device.UdpStatus(version.UdpVersionAsString));
            status.ErrorCode.UdpErrorCode = errorCode;
            var reply = new MemoryStream();
            status.SaveToStream(reply);
            socket.Send(reply.ToArray(), (int)reply.Length, new IPEndPoint(sender.Address, replyPort));
        }
    }
}
