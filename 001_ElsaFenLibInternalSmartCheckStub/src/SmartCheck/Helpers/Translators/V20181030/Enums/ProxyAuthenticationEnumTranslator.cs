/*
 * Translates proxy authentication modes between the NhBusinessEntities ProxyAuthentication enum,
 * imported through the NHBusinessEntities alias, and the service's AuthTypeType. Basic, None and
 * Ntlm each map to their upper-case service counterpart and back, which gives a one-to-one
 * correspondence over three values.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using NHBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class ProxyAuthenticationEnumTranslator : EntityMapperTranslator<NHBusinessEntities.ProxyAuthentication, AuthTypeType>
    {
        private const string NotDefined = "Not defined proxy settings";

        protected override AuthTypeType BusinessToService(IEntityTranslatorService service, NHBusinessEntities.ProxyAuthentication value)
        {
            switch (value)
            {
                case NHBusinessEntities.ProxyAuthentication.Basic:
                    return AuthTypeType.BASIC;
                // None is an ordinary mapped member, not a fallback. An unmatched value still
                // throws rather than being treated as no authentication.
                case NHBusinessEntities.ProxyAuthentication.None:
                    return AuthTypeType.NONE;
                case NHBusinessEntities.ProxyAuthentication.Ntlm:
                    return AuthTypeType.NTLM;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NHBusinessEntities.ProxyAuthentication ServiceToBusiness(IEntityTranslatorService service, AuthTypeType value)
        {
            switch (value)
            {
                case AuthTypeType.BASIC:
                    return NHBusinessEntities.ProxyAuthentication.Basic;
                case AuthTypeType.NONE:
                    return NHBusinessEntities.ProxyAuthentication.None;
                case AuthTypeType.NTLM:
                    return NHBusinessEntities.ProxyAuthentication.Ntlm;
                // This mirrors the other default. An AuthTypeType with no case here throws
                // CommunicationTranslatorException, so a new service member needs a matching
                // business member before it can be read.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
