/*
 * Converts the DHCP mode setting between TcpSettingsDhcpMode and the SmartCheck V20220304
 * DhcpModeType. Both overrides switch over the same four pairs, so a mode sent out and read back
 * returns unchanged. A value with no pair throws CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using S = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>TcpSettingsDhcpModeEnum Translator.</summary>
    public class TcpSettingsDhcpModeEnumTranslator : EntityMapperTranslator<TcpSettingsDhcpMode, S.DhcpModeType>
    {
        private const string NotDefined = "Unknown DHCP mode";
        protected override S.DhcpModeType BusinessToService(IEntityTranslatorService service, TcpSettingsDhcpMode value)
        {
            switch (value)
            {
                // The two client modes stay separate. DhcpClientQueryHostname and
                // DhcpClientSendHostname each map to their own service member rather than to a
                // shared client value.
                case TcpSettingsDhcpMode.DhcpClientQueryHostname: return S.DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME;
                case TcpSettingsDhcpMode.DhcpClientSendHostname: return S.DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME;
                case TcpSettingsDhcpMode.DhcpServer: return S.DhcpModeType.DHCP_SERVER;
                // NoDhcp is an ordinary case, not a fallback. An unmatched mode is rejected in the
                // default branch rather than treated as NoDhcp.
                case TcpSettingsDhcpMode.NoDhcp: return S.DhcpModeType.NO_DHCP;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override TcpSettingsDhcpMode ServiceToBusiness(IEntityTranslatorService service, S.DhcpModeType value)
        {
            switch (value)
            {
                case S.DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME: return TcpSettingsDhcpMode.DhcpClientQueryHostname;
                case S.DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME: return TcpSettingsDhcpMode.DhcpClientSendHostname;
                case S.DhcpModeType.DHCP_SERVER: return TcpSettingsDhcpMode.DhcpServer;
                case S.DhcpModeType.NO_DHCP: return TcpSettingsDhcpMode.NoDhcp;
                default: throw new CommunicationTranslatorException(NotDefined);
            }            
        }
    }
}
