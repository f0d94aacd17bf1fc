/*
 * Converts the DHCP mode of TCP settings between the business TcpSettingsDhcpMode and the service
 * DhcpModeType in both directions, using two mirrored switches. The four pairs are one to one, so
 * DhcpServer becomes DHCP_SERVER and DHCP_SERVER comes back as DhcpServer.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using IEntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class TcpSettingsDhcpModeEnumTranslator : EntityMapperTranslator<TcpSettingsDhcpMode, DhcpModeType>
    {
        /// <summary>
        /// Both switches share this message, so it does not say which direction or which value
        /// failed.
        /// </summary>
        private const string NotDefined = "Unknown DHCP mode";

        protected override DhcpModeType BusinessToService(IEntityTranslatorService service, TcpSettingsDhcpMode value)
        {
            switch (value)
            {
                // The two client modes stay separate: query-hostname and send-hostname map to
                // distinct service values, which keeps them distinguishable on the way back.
                case TcpSettingsDhcpMode.DhcpClientQueryHostname:
                {
                    return DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME;
                }
                case TcpSettingsDhcpMode.DhcpClientSendHostname:
                {
                    return DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME;
                }
                case TcpSettingsDhcpMode.DhcpServer:
                {
                    return DhcpModeType.DHCP_SERVER;
                }
                case TcpSettingsDhcpMode.NoDhcp:
                {
                    return DhcpModeType.NO_DHCP;
                }
                // An unlisted mode throws instead of defaulting to NO_DHCP, so no unknown value is
                // turned into a different DHCP setting.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override TcpSettingsDhcpMode ServiceToBusiness(IEntityTranslatorService service, DhcpModeType value)
        {
            switch (value)
            {
                case DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME:
                {
                    return TcpSettingsDhcpMode.DhcpClientQueryHostname;
                }
                case DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME:
                {
                    return TcpSettingsDhcpMode.DhcpClientSendHostname;
                }
                case DhcpModeType.DHCP_SERVER:
                {
                    return TcpSettingsDhcpMode.DhcpServer;
                }
                case DhcpModeType.NO_DHCP:
                {
                    return TcpSettingsDhcpMode.NoDhcp;
                }
                // The reverse direction rejects unlisted service values in the same way.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
