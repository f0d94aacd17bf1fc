/*
 * Converts proxy authentication settings both ways between the business enumeration and the
 * service-contract enumeration, each direction a switch overriding the generic mapper base. Three
 * schemes map one to one and back: Basic to BASIC, None to NONE and Ntlm to NTLM. A value outside
 * the three raises the translator exception with the NotDefined text instead of falling back to
 * None.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using BusinessEnums = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ServiceEnums = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class ProxyAuthenticationEnumTranslator : EntityMapperTranslator<BusinessEnums.ProxyAuthentication, ServiceEnums.AuthTypeType>
    {
        /// <summary>
        /// Exception text shared by both directions for an authentication type with no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined proxy settings";

        protected override ServiceEnums.AuthTypeType BusinessToService(IEntityTranslatorService service, BusinessEnums.ProxyAuthentication value)
        {
            switch (value)
            {
                case BusinessEnums.ProxyAuthentication.Basic:
                    return ServiceEnums.AuthTypeType.BASIC;
                case BusinessEnums.ProxyAuthentication.None:
                    return ServiceEnums.AuthTypeType.NONE;
                case BusinessEnums.ProxyAuthentication.Ntlm:
                    return ServiceEnums.AuthTypeType.NTLM;
                default:
                    // Rejecting unknown values here keeps an unrecognised setting from being sent
                    // as no authentication or as some other scheme.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override BusinessEnums.ProxyAuthentication ServiceToBusiness(IEntityTranslatorService service, ServiceEnums.AuthTypeType value)
        {
            switch (value)
            {
                case ServiceEnums.AuthTypeType.BASIC:
                    return BusinessEnums.ProxyAuthentication.Basic;
                case ServiceEnums.AuthTypeType.NONE:
                    return BusinessEnums.ProxyAuthentication.None;
                case ServiceEnums.AuthTypeType.NTLM:
                    return BusinessEnums.ProxyAuthentication.Ntlm;
                default:
                    // Unrecognised service values are likewise rejected rather than read as None.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
