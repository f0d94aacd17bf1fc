/*
 * Converts proxy authentication modes between the business ProxyAuthentication enum and the
 * service AuthTypeType enum, pairing Basic, None and Ntlm with BASIC, NONE and NTLM. Both
 * directions use the same three pairs, so the mapping round-trips.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
	public class ProxyAuthenticationEnumTranslator : EntityMapperTranslator<ProxyAuthentication, AuthTypeType>
	{
		private const string NotDefined = "Not defined proxy settings";

		protected override AuthTypeType BusinessToService(IEntityTranslatorService service, ProxyAuthentication value)
		{
			switch (value)
			{
				case ProxyAuthentication.Basic:
					return AuthTypeType.BASIC;
				// None is a mapped mode in its own right and returns NONE rather than reaching the
				// throw, so having no authentication is a valid setting to send.
				case ProxyAuthentication.None:
					return AuthTypeType.NONE;
				case ProxyAuthentication.Ntlm:
					return AuthTypeType.NTLM;
			}
			throw new CommunicationTranslatorException(NotDefined);
		}

		protected override ProxyAuthentication ServiceToBusiness(IEntityTranslatorService service, AuthTypeType value)
		{
			switch (value)
			{
				case AuthTypeType.BASIC:
					return ProxyAuthentication.Basic;
				case AuthTypeType.NONE:
					return ProxyAuthentication.None;
				case AuthTypeType.NTLM:
					return ProxyAuthentication.Ntlm;
			}
			throw new CommunicationTranslatorException(NotDefined);
		}
	}
}
