/*
 * Converts DHCP modes in both directions between the business TcpSettingsDhcpMode enum and
 * SmartCheckV20210506.DhcpModeType, via the two EntityMapperTranslator overrides. The switches
 * mirror each other over four pairs, so a mode converted to the service value and back is
 * unchanged. Any other value throws CommunicationTranslatorException with the NotDefined message.
 */
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// It provides functions to translates <see cref="TcpSettingsDhcpMode"/> to <see cref="SmartCheckV20210506.DhcpModeType"/>
    /// </summary>
    public class TcpSettingsDhcpModeEnumTranslator : EntityMapperTranslator<TcpSettingsDhcpMode, SmartCheckV20210506.DhcpModeType>
    {
        #region private variables
        /// <summary>
        /// Message used by both default branches.
        /// </summary>
        private const string NotDefined = "Unknown DHCP mode";
        #endregion

        /// <summary>
        /// It translates business value (<see cref="TcpSettingsDhcpMode"/>) to service value (<see cref="SmartCheckV20210506.DhcpModeType"/>)
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override SmartCheckV20210506.DhcpModeType BusinessToService(IEntityTranslatorService service, TcpSettingsDhcpMode value)
        {
            // The two client modes each keep their own case: DhcpClientQueryHostname goes to
            // DHCP_CLIENT_QUERY_HOSTNAME and DhcpClientSendHostname goes to
            // DHCP_CLIENT_SEND_HOSTNAME.
            switch (value)
            {
                case TcpSettingsDhcpMode.DhcpClientQueryHostname:
                    return SmartCheckV20210506.DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME;
                case TcpSettingsDhcpMode.DhcpClientSendHostname:
                    return SmartCheckV20210506.DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME;
                case TcpSettingsDhcpMode.DhcpServer:
                    return SmartCheckV20210506.DhcpModeType.DHCP_SERVER;
                // NoDhcp is a valid mode and maps to NO_DHCP; it is not a fallback for unknown
                // values.
                case TcpSettingsDhcpMode.NoDhcp:
                    return SmartCheckV20210506.DhcpModeType.NO_DHCP;
                // Unlisted modes throw rather than defaulting to NO_DHCP.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// It translates service value (<see cref="SmartCheckV20210506.DhcpModeType"/>) to business value (<see cref="TcpSettingsDhcpMode"/>) 
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override TcpSettingsDhcpMode ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.DhcpModeType value)
        {
            // Inverse of BusinessToService: DHCP_SERVER yields DhcpServer, and each of the other
            // three service members returns its business pair.
            switch (value)
            {
                case SmartCheckV20210506.DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME:
                    return TcpSettingsDhcpMode.DhcpClientQueryHostname;
                case SmartCheckV20210506.DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME:
                    return TcpSettingsDhcpMode.DhcpClientSendHostname;
                case SmartCheckV20210506.DhcpModeType.DHCP_SERVER:
                    return TcpSettingsDhcpMode.DhcpServer;
                case SmartCheckV20210506.DhcpModeType.NO_DHCP:
                    return TcpSettingsDhcpMode.NoDhcp;
                // Any service value outside the four listed members throws the same exception as
                // the business direction.
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }
    }
}
