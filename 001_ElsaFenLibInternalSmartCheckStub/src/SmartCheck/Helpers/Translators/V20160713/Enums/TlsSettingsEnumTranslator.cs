/*
 * Converts TLS settings both ways between the business enumeration and the service-contract
 * enumeration, each direction a switch overriding the generic mapper base. Three settings map one
 * to one and back: None to NONE, Ssl to SSL and StartTls to STARTTLS. A value outside the three
 * raises the translator exception with the NotDefined text, in either direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using BusinessEnums = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ServiceEnums = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class TlsSettingsEnumTranslator : EntityMapperTranslator<BusinessEnums.TlsSettings, ServiceEnums.TlsType>
    {
        /// <summary>
        /// Exception text used by both switches for a TLS setting with no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined tls setting";

        protected override ServiceEnums.TlsType BusinessToService(IEntityTranslatorService service, BusinessEnums.TlsSettings value)
        {
            switch (value)
            {
                case BusinessEnums.TlsSettings.None:
                    return ServiceEnums.TlsType.NONE;
                case BusinessEnums.TlsSettings.Ssl:
                    return ServiceEnums.TlsType.SSL;
                case BusinessEnums.TlsSettings.StartTls:
                    return ServiceEnums.TlsType.STARTTLS;
                default:
                    // An unlisted business value fails rather than being sent as NONE.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override BusinessEnums.TlsSettings ServiceToBusiness(IEntityTranslatorService service, ServiceEnums.TlsType value)
        {
            switch (value)
            {
                case ServiceEnums.TlsType.NONE:
                    return BusinessEnums.TlsSettings.None;
                case ServiceEnums.TlsType.SSL:
                    return BusinessEnums.TlsSettings.Ssl;
                case ServiceEnums.TlsType.STARTTLS:
                    return BusinessEnums.TlsSettings.StartTls;
                default:
                    // The same rule applies to unlisted service values.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
