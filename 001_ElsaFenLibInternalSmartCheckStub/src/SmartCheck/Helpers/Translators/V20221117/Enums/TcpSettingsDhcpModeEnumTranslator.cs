/*
 * Converts DHCP modes for TCP settings between the business TcpSettingsDhcpMode and the service
 * DhcpModeType in both directions. Both switches hold the same four pairs, so a mode converted one
 * way and back is unchanged.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    public class TcpSettingsDhcpModeEnumTranslator : EntityMapperTranslator<TcpSettingsDhcpMode, DhcpModeType>
    {
        private const string NotDefined = "Unknown DHCP mode";

        /// <summary>
        /// The two client modes, query hostname and send hostname, map to separate service members.
        /// NoDhcp is a member of its own and is not the result for unmatched input. Unmatched input
        /// throws a CommunicationTranslatorException with NotDefined.
        /// </summary>
        protected override DhcpModeType BusinessToService(IEntityTranslatorService service, TcpSettingsDhcpMode value)
        {
            return value switch
            {
                TcpSettingsDhcpMode.DhcpClientQueryHostname => DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME,
                TcpSettingsDhcpMode.DhcpClientSendHostname => DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME,
                TcpSettingsDhcpMode.DhcpServer => DhcpModeType.DHCP_SERVER,
                TcpSettingsDhcpMode.NoDhcp => DhcpModeType.NO_DHCP,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }

        /// <summary>
        /// A service member added later needs an arm here too, or reading it throws.
        /// </summary>
        protected override TcpSettingsDhcpMode ServiceToBusiness(IEntityTranslatorService service, DhcpModeType value)
        {
            return value switch
            {
                DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME => TcpSettingsDhcpMode.DhcpClientQueryHostname,
                DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME => TcpSettingsDhcpMode.DhcpClientSendHostname,
                DhcpModeType.DHCP_SERVER => TcpSettingsDhcpMode.DhcpServer,
                DhcpModeType.NO_DHCP => TcpSettingsDhcpMode.NoDhcp,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }
    }
}
