/*
 * Translates DHCP modes for TCP settings between the business TcpSettingsDhcpMode enumeration and
 * the SmartCheck V100 TcpSettingsTypeDhcpMode, pairing four members one-to-one in each direction.
 * Unknown values in either direction throw a CommunicationTranslatorException with the
 * unknown-mode message, so no mode is assumed.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Exceptions;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class TcpSettingsDhcpModeEnumTranslator : EntityMapperTranslator<TcpSettingsDhcpMode, Communication.SmartCheckV100.TcpSettingsTypeDhcpMode>
    {
        private const string NotDefined = "Unknown DHCP mode";

        /// <summary>
        /// NoDhcp is a regular member with its own pair, NO_DHCP, and is not used as a fallback.
        /// Only values outside the four cases throw.
        /// </summary>
        protected override Communication.SmartCheckV100.TcpSettingsTypeDhcpMode BusinessToService(IEntityTranslatorService service, TcpSettingsDhcpMode value)
        {
            switch(value)
            {
                // The two client modes differ only in QUERY versus SEND in their names. Swapping
                // these cases would still compile, but the device would receive the other mode.
                case TcpSettingsDhcpMode.DhcpClientQueryHostname: return Communication.SmartCheckV100.TcpSettingsTypeDhcpMode.DHCP_CLIENT_QUERY_HOSTNAME;
                case TcpSettingsDhcpMode.DhcpClientSendHostname: return Communication.SmartCheckV100.TcpSettingsTypeDhcpMode.DHCP_CLIENT_SEND_HOSTNAME;
                case TcpSettingsDhcpMode.DhcpServer: return Communication.SmartCheckV100.TcpSettingsTypeDhcpMode.DHCP_SERVER;
                case TcpSettingsDhcpMode.NoDhcp: return Communication.SmartCheckV100.TcpSettingsTypeDhcpMode.NO_DHCP;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
         
        /// <summary>
        /// Reverse of the same four pairs. Keep it in step with BusinessToService.
        /// </summary>
        protected override TcpSettingsDhcpMode ServiceToBusiness(IEntityTranslatorService service, Communication.SmartCheckV100.TcpSettingsTypeDhcpMode value)
        {
            switch(value)
            {
                case Communication.SmartCheckV100.TcpSettingsTypeDhcpMode.DHCP_CLIENT_QUERY_HOSTNAME: return TcpSettingsDhcpMode.DhcpClientQueryHostname;
                case Communication.SmartCheckV100.TcpSettingsTypeDhcpMode.DHCP_CLIENT_SEND_HOSTNAME: return TcpSettingsDhcpMode.DhcpClientSendHostname;
                case Communication.SmartCheckV100.TcpSettingsTypeDhcpMode.DHCP_SERVER: return TcpSettingsDhcpMode.DhcpServer;
                case Communication.SmartCheckV100.TcpSettingsTypeDhcpMode.NO_DHCP: return TcpSettingsDhcpMode.NoDhcp;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
