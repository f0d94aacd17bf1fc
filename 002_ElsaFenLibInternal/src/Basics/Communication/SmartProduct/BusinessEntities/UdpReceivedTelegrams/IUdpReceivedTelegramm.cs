/*
 * Describes a telegram received from a SmartProduct over UDP. It carries the device's identity,
 * network addresses, error code, flags, and firmware and maintenance versions, each split into
 * major, minor and build parts. LoadFromStream fills these members and SaveToStream writes them
 * out. The interface extends IEquatable, so every implementation must supply an Equals that
 * compares two received telegrams.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using System;
using System.IO;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.UdpReceivedTelegrams
{
    public interface IUdpReceivedTelegramm:IEquatable<IUdpReceivedTelegramm>
    {
        /// <summary>
        /// Marked not CLS-compliant because ushort is not a CLS type; TcpPort carries the same
        /// attribute for the same reason.
        /// </summary>
        [CLSCompliant(false)]
        ushort BuildFirmwareVersion { get; set; }
        ushort BuildMaintenanceVersion { get; set; }
        SmartProductUdpCommands Command { get; set; }
        /// <summary>
        /// Has no setter, so callers can read the size but cannot assign it.
        /// </summary>
        int DataSize { get; }
        SmartProductName DeviceName { get; set; }
        SmartProductUdpErrorCode ErrorCode { get; set; }
        SmartProductFlags Flags { get; set; }
        SmartProductIpAdress GateWay { get; set; }
        SmartProductHostNames.ISmartProductHostName HostName { get; set; }
        SmartProductMacAdress MacAdress { get; set; }
        byte MajorFirmwareVersion { get; set; }
        byte MajorMaintenanceVersion { get; set; }
        byte MinorFirmwareVersion { get; set; }
        byte MinorMaintenanceVersion { get; set; }
        SmartProductIpAdress NameServer { get; set; }
        SmartProductIpAdress NetMask { get; set; }
        SmartProductId ProductId { get; set; }
        SmartProductSerialNumber SerialNumber { get; set; }
        SmartProductIpAdress TcpIpAdress { get; set; }
        [CLSCompliant(false)]
        ushort TcpPort { get; set; }
        SmartProductUdpVersion UdpVersion { get; set; }

        /// <summary>
        /// Both stream methods return a bool instead of the telegram.
        /// </summary>
        bool LoadFromStream(Stream data);
        bool SaveToStream(Stream data);
    }
}
