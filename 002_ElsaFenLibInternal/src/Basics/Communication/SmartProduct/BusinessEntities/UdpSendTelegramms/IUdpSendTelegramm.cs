/*
 * Describes a telegram sent to a SmartProduct over UDP. It carries network settings such as
 * address, mask, gateway, multicast and DHCP mode, together with status flags, alarm state and
 * reserved fields. LoadFromStream and SaveToStream move it to and from a stream.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using System;
using System.IO;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.UdpSendTelegramms
{
    public interface IUdpSendTelegramm
    {
        AlarmStatus AlarmStatus { get; set; }
        SmartProductUdpCommands Command { get; set; }
        /// <summary>
        /// Getter only, as in the received telegram.
        /// </summary>
        int DataSize { get; }
        SmartProductName DeviceName { get; set; }
        DhcpMode DhcpMode { get; set; }
        SmartProductIpAdress GateWay { get; set; }
        SmartProductHostNames.ISmartProductHostName HostName { get; set; }
        SmartProductMacAdress MacAdress { get; set; }
        SmartProductIpAdress MultiCast { get; set; }
        SmartProductIpAdress NetMask { get; set; }
        bool NotUsed6 { get; set; }
        bool NotUsed7 { get; set; }
        /// <summary>
        /// Marked not CLS-compliant because ushort is outside the Common Language Specification.
        /// </summary>
        [CLSCompliant(false)]
        ushort Port { get; set; }
        byte Reserved0 { get; set; }
        byte Reserved1 { get; set; }
        byte Reserved2 { get; set; }
        bool SystemFailure { get; set; }
        SmartProductIpAdress TcpIpAdress { get; set; }
        SmartProductUdpVersion UdpVersion { get; set; }
        bool UserManagmentActive { get; set; }
        bool LoadFromStream(Stream data);
        bool SaveToStream(Stream data);
    }
}
