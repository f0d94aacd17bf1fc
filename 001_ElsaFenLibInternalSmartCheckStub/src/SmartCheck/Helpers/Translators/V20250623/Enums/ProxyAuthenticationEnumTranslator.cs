/*
 * Translates proxy authentication modes between the business ProxyAuthentication enumeration and
 * the service AuthTypeType, pairing Basic, None and Ntlm one-to-one. Both directions use an
 * explicit switch, so the mapping does not rely on the two enumerations sharing numeric values.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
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
                // None is a listed case, so a proxy without authentication converts to
                // AuthTypeType.NONE instead of falling through to the exception.
                case ProxyAuthentication.None:
                    return AuthTypeType.NONE;
                case ProxyAuthentication.Ntlm:
                    return AuthTypeType.NTLM;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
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
                default:
                    // An AuthTypeType outside BASIC, NONE and NTLM ends the conversion with a
                    // CommunicationTranslatorException.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
