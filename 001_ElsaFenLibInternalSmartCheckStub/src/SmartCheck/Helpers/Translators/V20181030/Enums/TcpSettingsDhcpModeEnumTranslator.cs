/*
 * Translates the DHCP mode of the TCP settings between the library's TcpSettingsDhcpMode and the
 * SmartCheckV20181030 DhcpModeType, in both directions. Each override is a switch over the same
 * four one-to-one pairs, so the directions are inverses and a handled value round-trips unchanged.
 * Any other value makes either direction throw CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// Converts TcpSettingsDhcpMode to DhcpModeType and vice-versa
    /// </summary>
    public class TcpSettingsDhcpModeEnumTranslator :
        EntityMapperTranslator<TcpSettingsDhcpMode, SmartCheckV20181030.DhcpModeType>
    {
        #region Constants
        
        /// <summary>
        /// Both switches use this message in their default branch, so the exception text is the
        /// same whichever side held the unhandled value.
        /// </summary>
        private const string NotDefined = "Unknown DHCP mode";

        #endregion Constants

        #region Methods

        /// <see cref="EntityMapperTranslator{TcpSettingsDhcpMode,SmartCheckV20181030.DhcpModeType}.BusinessToService"/>
        protected override SmartCheckV20181030.DhcpModeType BusinessToService(
            IEntityTranslatorService service, 
            TcpSettingsDhcpMode value)
        {
            // The two client modes, query hostname and send hostname, are separate members on both
            // sides and must not be swapped. A new TcpSettingsDhcpMode member needs a case here
            // and its reverse in ServiceToBusiness, or it throws.
            switch (value)
            {
                case TcpSettingsDhcpMode.DhcpClientQueryHostname:
                    return SmartCheckV20181030.DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME;
                case TcpSettingsDhcpMode.DhcpClientSendHostname:
                    return SmartCheckV20181030.DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME;
                case TcpSettingsDhcpMode.DhcpServer:
                    return SmartCheckV20181030.DhcpModeType.DHCP_SERVER;
                case TcpSettingsDhcpMode.NoDhcp:
                    return SmartCheckV20181030.DhcpModeType.NO_DHCP;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <see cref="EntityMapperTranslator{TcpSettingsDhcpMode,SmartCheckV20181030.DhcpModeType}.ServiceToBusiness"/>
        protected override TcpSettingsDhcpMode ServiceToBusiness(
            IEntityTranslatorService service,
            SmartCheckV20181030.DhcpModeType value)
        {
            // This is the reverse of BusinessToService; for example NO_DHCP returns NoDhcp, which
            // BusinessToService maps back to NO_DHCP.
            switch (value)
            {
                case SmartCheckV20181030.DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME:
                    return TcpSettingsDhcpMode.DhcpClientQueryHostname;
                case SmartCheckV20181030.DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME:
                    return TcpSettingsDhcpMode.DhcpClientSendHostname;
                case SmartCheckV20181030.DhcpModeType.DHCP_SERVER:
                    return TcpSettingsDhcpMode.DhcpServer;
                case SmartCheckV20181030.DhcpModeType.NO_DHCP:
                    return TcpSettingsDhcpMode.NoDhcp;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion Methods
    }
}
