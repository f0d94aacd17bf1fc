/*
 * Copies EtherNet/IP network and identity data field by field between NhEtherNetIPInfoType and
 * EtherNetIPInfoType. Both methods assign the same eleven properties directly, with no nested
 * translation. Any exception is rewrapped as a CommunicationTranslatorException naming the source
 * type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhEtherNetIpInfoTypeTranslator : EntityMapperTranslator<NhEtherNetIPInfoType, EtherNetIPInfoType>
    {
        /// <summary>
        /// The serial number, firmware version, MAC, DHCP flag, IPv4 address, netmask, gateway,
        /// station name, controller address, controller station name and status are all assigned as
        /// they are. No format checks or conversions happen here. A null string, for example,
        /// arrives as null on the other side.
        /// </summary>
        protected override EtherNetIPInfoType BusinessToService(IEntityTranslatorService service, NhEtherNetIPInfoType value)
        {
            try
            {
                return new EtherNetIPInfoType
                {
                    SerialNumber = value.SerialNumber,
                    FirmwareVersion = value.FirmwareVersion,
                    MAC = value.MAC,
                    DHCPEnabled = value.DHCPEnabled,
                    IPv4Address = value.IPv4Address,
                    Netmask = value.Netmask,
                    Gateway = value.Gateway,
                    StationName = value.StationName,
                    ControllerIPv4Address = value.ControllerIPv4Address,
                    ControllerStationName = value.ControllerStationName,
                    Status = value.Status,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEtherNetIPInfoType)}", exception);
            }
        }

        /// <summary>
        /// This is the exact reverse assignment of BusinessToService. A property added to one type
        /// must be added in both methods to keep the two directions symmetric.
        /// </summary>
        protected override NhEtherNetIPInfoType ServiceToBusiness(IEntityTranslatorService service, EtherNetIPInfoType value)
        {
            try
            {
                return new NhEtherNetIPInfoType
                {
                    SerialNumber = value.SerialNumber,
                    FirmwareVersion = value.FirmwareVersion,
                    MAC = value.MAC,
                    DHCPEnabled = value.DHCPEnabled,
                    IPv4Address = value.IPv4Address,
                    Netmask = value.Netmask,
                    Gateway = value.Gateway,
                    StationName = value.StationName,
                    ControllerIPv4Address = value.ControllerIPv4Address,
                    ControllerStationName = value.ControllerStationName,
                    Status = value.Status,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EtherNetIPInfoType)}", exception);
            }
        }
    }
}
