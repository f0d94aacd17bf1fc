/*
 * Copies PROFINET device information between NhProfinetInfoType and PROFINETInfoType in both
 * directions. All eleven properties carry the same names on both sides and are assigned one to
 * one: identity, network addressing, station names, the controller address and status. Because of
 * this, the IEntityTranslatorService passed in is not used. Any exception raised while building
 * the result is rethrown as CommunicationTranslatorException, with the original as its inner
 * exception.
 */
using System;
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhProfinetInfoTypeTranslator : EntityMapperTranslator<NhProfinetInfoType, PROFINETInfoType>
    {
        protected override PROFINETInfoType BusinessToService(IEntityTranslatorService service, NhProfinetInfoType value)
        {
            try
            {
                // Values are assigned without conversion or null checks, so each property type
                // must match on both sides. A property added to either type has to be added to
                // both initializers here.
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
                    Status = value.Status,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhProfinetInfoType)}", ex);
            }
        }

        protected override NhProfinetInfoType ServiceToBusiness(IEntityTranslatorService service, PROFINETInfoType value)
        {
            try
            {
                // These are the same eleven assignments in the opposite direction; keep the two
                // lists in step.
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
                    Status = value.Status,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(PROFINETInfoType)}", ex);
            }
        }
    }
}
