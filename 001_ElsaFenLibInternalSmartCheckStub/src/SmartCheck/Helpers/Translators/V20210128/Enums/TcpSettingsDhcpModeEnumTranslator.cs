/*
 * Converts DHCP mode settings between the business TcpSettingsDhcpMode and the service
 * DhcpModeType. BusinessToService and ServiceToBusiness switch over the same four pairs:
 * DhcpClientQueryHostname, DhcpClientSendHostname, DhcpServer and NoDhcp. Each is matched to the
 * service member of the same name in upper snake case, so converting out and back gives the
 * starting value. Any other value throws CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class TcpSettingsDhcpModeEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.TcpSettingsDhcpMode, DhcpModeType>
    {
        private const string NotDefined = "Unknown DHCP mode";

        protected override DhcpModeType BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.TcpSettingsDhcpMode value)
        {
            switch (value)
            {
                case Basics.Enumerations.TcpSettingsDhcpMode.DhcpClientQueryHostname: return DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME;
                case Basics.Enumerations.TcpSettingsDhcpMode.DhcpClientSendHostname: return DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME;
                case Basics.Enumerations.TcpSettingsDhcpMode.DhcpServer: return DhcpModeType.DHCP_SERVER;
                // NoDhcp maps to NO_DHCP like the other members. It is not used as a default, so
                // an unmapped mode fails here instead of turning DHCP off.
                case Basics.Enumerations.TcpSettingsDhcpMode.NoDhcp: return DhcpModeType.NO_DHCP;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override ElsaFen.LibInternal.Basics.Enumerations.TcpSettingsDhcpMode ServiceToBusiness(IEntityTranslatorService service, DhcpModeType value)
        {
            switch (value)
            {
                case DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME: return ElsaFen.LibInternal.Basics.Enumerations.TcpSettingsDhcpMode.DhcpClientQueryHostname;
                case DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME: return ElsaFen.LibInternal.Basics.Enumerations.TcpSettingsDhcpMode.DhcpClientSendHostname;
                case DhcpModeType.DHCP_SERVER: return ElsaFen.LibInternal.Basics.Enumerations.TcpSettingsDhcpMode.DhcpServer;
                case DhcpModeType.NO_DHCP: return ElsaFen.LibInternal.Basics.Enumerations.TcpSettingsDhcpMode.NoDhcp;
                // Any DhcpModeType value outside the four cases ends here, so a new service mode
                // needs a matching case in both switches.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
