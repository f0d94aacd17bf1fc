/*
 * Maps proxy authentication schemes between the business entity enum ProxyAuthentication and the
 * service's AuthTypeType. Basic pairs with BASIC, None with NONE and Ntlm with NTLM, and both
 * switches hold the same three pairs. None has its own case, so a proxy without authentication
 * converts normally; only values with no case reach CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// Translates the network proxy representation.
    /// </summary>
    public class ProxyAuthenticationEnumTranslator : EntityMapperTranslator<ProxyAuthentication, AuthTypeType>
    {
        /// <summary>
        /// Both default branches throw with this message.
        /// </summary>
        private const string NotDefined = "Not defined proxy settings";

        /// <inheritdoc />
        protected override AuthTypeType BusinessToService(IEntityTranslatorService service, ProxyAuthentication value)
        {
            // Cases match by name, so the two enums may number their members differently; Ntlm,
            // for example, maps to NTLM.
            switch (value)
            {
                case ProxyAuthentication.Basic:
                    return AuthTypeType.BASIC;
                case ProxyAuthentication.None:
                    return AuthTypeType.NONE;
                case ProxyAuthentication.Ntlm:
                    return AuthTypeType.NTLM;
                default:
                    // Reached by any value without a case, such as an integer cast to
                    // ProxyAuthentication.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override ProxyAuthentication ServiceToBusiness(IEntityTranslatorService service, AuthTypeType value)
        {
            // This reverses the switch above, so each of the three schemes round-trips unchanged.
            switch (value)
            {
                case AuthTypeType.BASIC:
                    return ProxyAuthentication.Basic;
                case AuthTypeType.NONE:
                    return ProxyAuthentication.None;
                case AuthTypeType.NTLM:
                    return ProxyAuthentication.Ntlm;
                default:
                    // An unknown service value throws instead of being read as no authentication.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
