/*
 * Copies PROFINET device information between the business entity and the V20230919 service type.
 * This covers identity (serial number, firmware), network settings (MAC, DHCP flag, IPv4 address,
 * netmask, gateway, station name), the controller's address and station name, and a status. Both
 * directions assign every field directly with no conversion or translator-service calls. Failures,
 * such as a null input, become a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhProfinetInfoTypeTranslator :
        EntityMapperTranslator<NhProfinetInfoType, PROFINETInfoType>
    {
        protected override PROFINETInfoType BusinessToService(IEntityTranslatorService service, NhProfinetInfoType value)
        {
            try
            {
                // Each field is assigned as it is, so address and name strings are not checked for
                // format here. Whatever the business side holds, including null or empty values,
                // reaches the service object unchanged.
                return new PROFINETInfoType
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
                    Status = value.Status
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhProfinetInfoType)}", e);
            }
        }

        protected override NhProfinetInfoType ServiceToBusiness(IEntityTranslatorService service, PROFINETInfoType value)
        {
            try
            {
                // The same eleven fields are copied back in the same order, so a round trip
                // through both methods leaves every field equal.
                return new NhProfinetInfoType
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
                    Status = value.Status
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(PROFINETInfoType)}", e);
            }
        }
    }
}
