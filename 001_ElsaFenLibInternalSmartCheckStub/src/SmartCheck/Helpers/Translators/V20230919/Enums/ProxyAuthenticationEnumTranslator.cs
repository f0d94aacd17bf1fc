/*
 * Translates proxy authentication kinds between the business ProxyAuthentication enumeration and
 * the service AuthTypeType enumeration. BusinessToService and ServiceToBusiness hold the same
 * three pairs, Basic/BASIC, None/NONE and Ntlm/NTLM, so converting one way and back returns the
 * input. Any other value throws CommunicationTranslatorException with one shared message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ProxyAuthentication = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.ProxyAuthentication;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class ProxyAuthenticationEnumTranslator : EntityMapperTranslator<ProxyAuthentication, AuthTypeType>
    {
        private const string NotDefined = "Not defined proxy settings";

        protected override AuthTypeType BusinessToService(IEntityTranslatorService service, ProxyAuthentication value)
        {
            switch (value)
            {
                case ProxyAuthentication.Basic: return AuthTypeType.BASIC;
                // None is a mapped value, not a fallback: it passes through as NONE. Only values
                // with no case reach the throw.
                case ProxyAuthentication.None: return AuthTypeType.NONE;
                case ProxyAuthentication.Ntlm:return AuthTypeType.NTLM;
                default: throw new CommunicationTranslatorException(NotDefined);
            }

        }

        protected override ProxyAuthentication ServiceToBusiness(IEntityTranslatorService service, AuthTypeType value)
        {
            switch (value)
            {
                case AuthTypeType.BASIC:return ProxyAuthentication.Basic;
                case AuthTypeType.NONE: return ProxyAuthentication.None;
                case AuthTypeType.NTLM: return ProxyAuthentication.Ntlm;
                // An AuthTypeType value with no case here fails the read with this exception
                // instead of being dropped or mapped to None.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
