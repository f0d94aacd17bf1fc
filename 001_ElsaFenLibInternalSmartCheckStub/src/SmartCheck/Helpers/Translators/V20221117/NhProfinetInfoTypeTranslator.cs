/*
 * Copies PROFINET interface data between the business entity and the service's PROFINETInfoType.
 * Both directions assign the same eleven properties one to one, with no conversion, defaults or
 * nested translation, and the translator service parameter goes unused. The property list matches
 * the EtherNet/IP info translator, but the two are separate entity pairs. This pair is the one the
 * device info translator requests for its PROFINET block.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhProfinetInfoTypeTranslator : EntityMapperTranslator<NhProfinetInfoType, PROFINETInfoType>
    {
        protected override PROFINETInfoType BusinessToService(IEntityTranslatorService service, NhProfinetInfoType value)
        {
            try
            {
                // Null values pass through unchanged, and any property missing from this list is
                // lost in transit.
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
                // Keep this list in step with the one above, or a value sent out will not come
                // back on the reverse trip.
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
                // The exception is wrapped with the service type in the message and the cause as
                // the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(PROFINETInfoType)}", e);
            }
        }
    }
}
