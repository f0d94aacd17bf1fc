// Stand-in for the sensor device's UDP discovery: it answers a status query with its status telegram
// and takes new network settings from a configure telegram, on this machine only. The telegrams are
// read and written with the library's SmartProduct packet classes.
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

        public UdpResponder(DeviceModel device, int port)
        {
            this.device = device;
            socket = new UdpClient(new IPEndPoint(IPAddress.Parse(device.Host), port));
        }

        public void Start()
        {
            new Thread(Listen) { IsBackground = true, Name = "UdpResponder" }.Start();
        }

        public void Dispose()
        {
            socket.Close();
        }

        private void Listen()
        {
            while (true)
            {
                byte[] packet;
                var sender = new IPEndPoint(IPAddress.Any, 0);
                try
                {
                    packet = socket.Receive(ref sender);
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
