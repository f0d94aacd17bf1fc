/*
 * Converts TLS settings between the business enum TlsSettings and the V20210128 service enum
 * TlsType. Two mirrored switches pair None, Ssl and StartTls with NONE, SSL and STARTTLS. Any
 * value without a case throws a CommunicationTranslatorException with the NotDefined message
 * instead of falling back to NONE.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

using ServiceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.TlsType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class TlsSettingsEnumTranslator : EntityMapperTranslator<TlsSettings, ServiceType>
    {
        private const string NotDefined = "Not defined tls setting";

        protected override ServiceType BusinessToService(IEntityTranslatorService service, TlsSettings value)
        {
            switch (value)
            {
                case TlsSettings.None:
                    return ServiceType.NONE;

                case TlsSettings.Ssl:
                    return ServiceType.SSL;

                case TlsSettings.StartTls:
                    return ServiceType.STARTTLS;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService, so StartTls sent out as STARTTLS comes back as StartTls.
        /// Each of the three pairs round-trips unchanged.
        /// </summary>
        protected override TlsSettings ServiceToBusiness(IEntityTranslatorService service, ServiceType value)
        {
            switch (value)
            {
                case ServiceType.NONE:
                    return TlsSettings.None;

                case ServiceType.SSL:
                    return TlsSettings.Ssl;

                case ServiceType.STARTTLS:
                    return TlsSettings.StartTls;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
