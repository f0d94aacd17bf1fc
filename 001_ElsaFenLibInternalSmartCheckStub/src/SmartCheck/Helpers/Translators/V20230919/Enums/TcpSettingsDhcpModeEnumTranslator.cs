/*
 * Translates the DHCP mode between TcpSettingsDhcpMode and the service DhcpModeType. Each
 * direction is a switch over the same four pairs, and both throw CommunicationTranslatorException
 * for any other value, so the two switches must be edited together to keep a round trip working.
 */
using System;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceEnum = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.DhcpModeType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
	/// <summary>
	/// TCP settings DHCP mode type enum translator
	/// </summary>
	public class TcpSettingsDhcpModeEnumTranslator : EntityMapperTranslator<TcpSettingsDhcpMode, ServiceEnum>
    {
        /// <summary>
        /// The not defined error.
        /// </summary>
        const String NotDefined = "Unknown DHCP mode";

        /// <inheritdoc />
        protected override ServiceEnum BusinessToService(IEntityTranslatorService service, TcpSettingsDhcpMode value)
        {
            // Each business member maps to the service member with the same words in upper snake
            // case, for example DhcpClientQueryHostname to DHCP_CLIENT_QUERY_HOSTNAME.
            switch (value)
			{
                // The two client modes are separate members on both sides; merging them would make
                // one of them come back as the other after a round trip.
                case TcpSettingsDhcpMode.DhcpClientQueryHostname:
                    return ServiceEnum.DHCP_CLIENT_QUERY_HOSTNAME;

                case TcpSettingsDhcpMode.DhcpClientSendHostname:
                    return ServiceEnum.DHCP_CLIENT_SEND_HOSTNAME;

                case TcpSettingsDhcpMode.DhcpServer:
                    return ServiceEnum.DHCP_SERVER;

                case TcpSettingsDhcpMode.NoDhcp:
                    return ServiceEnum.NO_DHCP;

                // Reached by any value outside the four, such as a number cast to the enum, so an
                // unmapped mode fails loudly instead of being sent as some other mode.
                default:
                    throw new CommunicationTranslatorException( NotDefined );
			}
        }

        /// <inheritdoc />
        protected override TcpSettingsDhcpMode ServiceToBusiness(IEntityTranslatorService service, ServiceEnum value)
        {
            // Reverse mapping; NO_DHCP gives NoDhcp, and a service value without a case here
            // throws instead of being read as a default mode.
            switch (value)
			{
                case ServiceEnum.DHCP_CLIENT_QUERY_HOSTNAME:
                    return TcpSettingsDhcpMode.DhcpClientQueryHostname;

                case ServiceEnum.DHCP_CLIENT_SEND_HOSTNAME:
                    return TcpSettingsDhcpMode.DhcpClientSendHostname;

                case ServiceEnum.DHCP_SERVER:
                    return TcpSettingsDhcpMode.DhcpServer;

                case ServiceEnum.NO_DHCP:
                    return TcpSettingsDhcpMode.NoDhcp;

                default:
                    throw new CommunicationTranslatorException( NotDefined );
            }
        }
	}
}
