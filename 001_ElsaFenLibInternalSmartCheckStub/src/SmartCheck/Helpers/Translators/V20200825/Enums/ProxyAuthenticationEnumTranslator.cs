/*
 * Converts the proxy authentication mode between ProxyAuthentication from the business entities
 * and the service enum AuthTypeType. There is one switch per direction, each over the same three
 * modes: Basic, None and Ntlm.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class ProxyAuthenticationEnumTranslator : EntityMapperTranslator<ProxyAuthentication, AuthTypeType>
    {
        private const string NotDefined = "Not defined proxy settings";


        /// <summary>
        /// None is a listed member and maps to AuthTypeType.NONE, so having no proxy authentication
        /// is a normal result here; only values outside the three members throw.
        /// </summary>
        protected override AuthTypeType BusinessToService(IEntityTranslatorService service, ProxyAuthentication value)
        {
            switch (value)
            {
                case ProxyAuthentication.Basic : return AuthTypeType.BASIC;
                case ProxyAuthentication.None : return AuthTypeType.NONE;
                case ProxyAuthentication.Ntlm : return AuthTypeType.NTLM;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

        /// <summary>
        /// Mirror of BusinessToService, so AuthTypeType.NTLM comes back as ProxyAuthentication.Ntlm
        /// and a round trip in either direction leaves the value unchanged.
        /// </summary>
        protected override ProxyAuthentication ServiceToBusiness(IEntityTranslatorService service, AuthTypeType value)
        {
            switch (value)
            {
                case AuthTypeType.BASIC: return ProxyAuthentication.Basic;
                case AuthTypeType.NONE: return ProxyAuthentication.None;
                case AuthTypeType.NTLM: return ProxyAuthentication.Ntlm;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }
    }
}
