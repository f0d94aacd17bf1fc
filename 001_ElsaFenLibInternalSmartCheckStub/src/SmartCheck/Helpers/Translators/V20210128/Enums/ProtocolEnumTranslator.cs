/*
 * Translates the transport protocol between the business Protocol enum and the service
 * ProtocolType enum. Tcp pairs with TCP and Udp with UDP, so the names differ only in casing.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
	public class ProtocolEnumTranslator : EntityMapperTranslator<Protocol, ProtocolType>
	{
		private const string NotDefined = "Not defined output current range";

		protected override ProtocolType BusinessToService(IEntityTranslatorService service, Protocol value)
		{
			switch (value)
			{
				case Protocol.Tcp: return ProtocolType.TCP;
				case Protocol.Udp: return ProtocolType.UDP;
			}

			// Any other value, such as a number cast to Protocol outside the two members, ends
			// here with CommunicationTranslatorException carrying the constant text.
			throw new CommunicationTranslatorException(NotDefined);
		}

		protected override Protocol ServiceToBusiness(IEntityTranslatorService service, ProtocolType value)
		{
			switch (value)
			{
				case ProtocolType.TCP: return Protocol.Tcp;
				case ProtocolType.UDP: return Protocol.Udp;
			}

			throw new CommunicationTranslatorException(NotDefined);
		}
	}
}
