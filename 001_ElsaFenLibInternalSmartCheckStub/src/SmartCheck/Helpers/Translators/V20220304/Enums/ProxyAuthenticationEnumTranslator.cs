/*
 * Translates the proxy authentication choice between the business enum ProxyAuthentication and the
 * service enum AuthTypeType. Basic, None and Ntlm each map one to one in both directions. Any
 * other value raises CommunicationTranslatorException carrying the shared message.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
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
                // None is a real value here: it maps to NONE and comes back as None, so "no
                // authentication" survives a round trip instead of being rejected.
                case ProxyAuthentication.None:
                    return AuthTypeType.NONE;
                case ProxyAuthentication.Ntlm:
                    return AuthTypeType.NTLM;
            }
            // Only a value outside the three named members gets here, for example an integer cast
            // to ProxyAuthentication.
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
            // Same failure for an AuthTypeType outside BASIC, NONE and NTLM.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
