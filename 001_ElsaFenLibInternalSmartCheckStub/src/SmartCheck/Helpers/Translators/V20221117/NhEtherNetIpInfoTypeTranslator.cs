/*
 * Copies EtherNet/IP interface data between the business entity and the service's
 * EtherNetIPInfoType. Both directions assign the same eleven properties one to one, with no
 * conversion, defaults or nested translation, and the translator service parameter goes unused.
 * This entity pair is the one the device info translator asks the service for when a device
 * carries an EtherNet/IP block.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhEtherNetIpInfoTypeTranslator : EntityMapperTranslator<NhEtherNetIPInfoType, EtherNetIPInfoType>
    {
        protected override EtherNetIPInfoType BusinessToService(IEntityTranslatorService service, NhEtherNetIPInfoType value)
        {
            try
            {
                // Values, including nulls, are taken over as they are. A property added to either
                // type must be added here and in the reverse mapping, or it silently drops out of
                // the round trip.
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
                    Status = value.Status
                };
            }
            catch (Exception e)
            {
                // The message names the business type, and the original exception stays attached
                // as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEtherNetIPInfoType)}", e);
            }
        }

        protected override NhEtherNetIPInfoType ServiceToBusiness(IEntityTranslatorService service, EtherNetIPInfoType value)
        {
            try
            {
                // This field list must stay in step with the one above so that a round trip
                // returns the same values.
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
                    Status = value.Status
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EtherNetIPInfoType)}", e);
            }
        }
    }
}
