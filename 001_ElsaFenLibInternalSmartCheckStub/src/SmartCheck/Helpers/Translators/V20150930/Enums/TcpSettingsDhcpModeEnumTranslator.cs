/*
 * Translates the DHCP mode of TCP settings between the business TcpSettingsDhcpMode enum and the
 * service DhcpModeType enum in both directions. Each of the four modes maps to its counterpart,
 * and the reverse switch undoes the mapping exactly, so a mode survives a round trip. Any other
 * value throws CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class TcpSettingsDhcpModeEnumTranslator : EntityMapperTranslator<TcpSettingsDhcpMode, DhcpModeType>
	{
		private const string NotDefined = "Unknown DHCP mode";
		protected override DhcpModeType BusinessToService ( IEntityTranslatorService service , 
                                                            TcpSettingsDhcpMode       value ) 
		{
			switch ( value )
			{
				case TcpSettingsDhcpMode.DhcpClientQueryHostname:
					return DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME;
					
				case TcpSettingsDhcpMode.DhcpClientSendHostname:
					return DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME;
					
				case TcpSettingsDhcpMode.DhcpServer:
					return DhcpModeType.DHCP_SERVER;
					
				// NoDhcp is a real mode, not a missing value. It maps to NO_DHCP and does not
				// throw.
				case TcpSettingsDhcpMode.NoDhcp:
					return DhcpModeType.NO_DHCP;
					
				default:
					throw new CommunicationTranslatorException ( NotDefined );
			}
		}
		
		protected override TcpSettingsDhcpMode ServiceToBusiness (  IEntityTranslatorService service , 
                                                                    DhcpModeType            value )
		{
			switch ( value )
			{
				case DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME:
					return TcpSettingsDhcpMode.DhcpClientQueryHostname;
					
				case DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME:
					return TcpSettingsDhcpMode.DhcpClientSendHostname;
					
				case DhcpModeType.DHCP_SERVER:
					return TcpSettingsDhcpMode.DhcpServer;
					
				case DhcpModeType.NO_DHCP:
					return TcpSettingsDhcpMode.NoDhcp;
					
				// A DhcpModeType value outside the four named cases ends here, for example one
				// cast from an out-of-range integer.
				default:
					throw new CommunicationTranslatorException ( NotDefined );
			}
		}
	}
}
