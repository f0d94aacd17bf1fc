using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// Encapsulate the conversion part for <see cref="ProxyAuthentication"/> enumeration
    /// </summary>
    public class ProxyAuthenticationEnumTranslator : EntityMapperTranslator<ProxyAuthentication, AuthTypeType>
    {
        #region Private members
        /// <summary>
        /// Error text in case of something not defined
        /// </summary>
        private const string NotDefined = "Not defined proxy settings";
        #endregion Private members

        #region Protected members for EntityMapperTranslator
        /// <summary>
        /// From Business to Service
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override AuthTypeType BusinessToService(IEntityTranslatorService service, ProxyAuthentication value)
        {
            // The business names differ from the contract names, for example NoAuthentication maps
            // to NONE, so a name-based cast would not work here.
            switch (value)
            {
                case ProxyAuthentication.Basic:
                    return AuthTypeType.BASIC;
                case ProxyAuthentication.None:
                    return AuthTypeType.NONE;
                case ProxyAuthentication.Ntlm:
                    return AuthTypeType.NTLM;
                // A business value without a contract counterpart fails here, so no proxy setting
                // is ever sent with a defaulted login type.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// From Service to Business
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override ProxyAuthentication ServiceToBusiness(IEntityTranslatorService service, AuthTypeType value)
        {
            // The exact inverse of BusinessToService; all three login types must stay paired in
            // both methods.
            switch (value)
            {
                case AuthTypeType.BASIC:
                    return ProxyAuthentication.Basic;
                case AuthTypeType.NONE:
                    return ProxyAuthentication.None;
                case AuthTypeType.NTLM:
                    return ProxyAuthentication.Ntlm;
                default:
                    // A login type that the device reports but that is not listed here raises the
                    // same translation error as the outbound direction.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        #endregion Protected members for EntityMapperTranslator
    }
}
