/*
 * Converts the DHCP mode of TCP settings between the library's TcpSettingsDhcpMode and the
 * SmartCheckV20200825 DhcpModeType. Four modes map one-to-one in both directions: two client
 * variants that differ in hostname handling, server, and no DHCP. Unmatched values throw
 * CommunicationTranslatorException with the shared message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class TcpSettingsDhcpModeEnumTranslator
        : EntityMapperTranslator<TcpSettingsDhcpMode, DhcpModeType>
    {
        private const string NotDefined = "Unknown DHCP mode";

        protected override DhcpModeType BusinessToService(IEntityTranslatorService service, TcpSettingsDhcpMode value)
        {
            switch (value)
            {
                // QueryHostname and SendHostname each have their own service member, so changing
                // either pairing here without the matching case in ServiceToBusiness breaks the
                // round trip.
                case TcpSettingsDhcpMode.DhcpClientQueryHostname: return DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME;
                case TcpSettingsDhcpMode.DhcpClientSendHostname: return DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME;
                case TcpSettingsDhcpMode.DhcpServer: return DhcpModeType.DHCP_SERVER;
                case TcpSettingsDhcpMode.NoDhcp: return DhcpModeType.NO_DHCP;
            }
            // Reached for any value without a case, for example an out-of-range integer cast to
            // TcpSettingsDhcpMode.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override TcpSettingsDhcpMode ServiceToBusiness(IEntityTranslatorService service, DhcpModeType value)
        {
            switch (value)
            {
                case DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME: return TcpSettingsDhcpMode.DhcpClientQueryHostname;
                case DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME: return TcpSettingsDhcpMode.DhcpClientSendHostname;
                case DhcpModeType.DHCP_SERVER: return TcpSettingsDhcpMode.DhcpServer;
                case DhcpModeType.NO_DHCP: return TcpSettingsDhcpMode.NoDhcp;
                default:
                    break;
            }
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
