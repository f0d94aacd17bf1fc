/*
 * Maps TLS settings one to one between the business enum and the service enum in both directions.
 * Any value outside the three listed pairs throws a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

    public class TlsSettingsEnumTranslator : EntityMapperTranslator<TlsSettings, TlsType>
    {
        /// <summary>
        /// One message shared by the default branch of both switches.
        /// </summary>
        private const string NotDefined = "Not defined tls setting";

        /// <summary>
        /// None, Ssl and StartTls map to NONE, SSL and STARTTLS. Any other value, such as an
        /// integer cast to the enum, reaches the default branch and throws.
        /// </summary>
        protected override TlsType BusinessToService(
            IEntityTranslatorService service,
            TlsSettings value)
        {
            switch (value)
            {
                case TlsSettings.None:
                    return TlsType.NONE;
                case TlsSettings.Ssl:
                    return TlsType.SSL;
                case TlsSettings.StartTls:
                    return TlsType.STARTTLS;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Exact inverse of BusinessToService, so each setting survives a round trip unchanged.
        /// </summary>
        protected override TlsSettings ServiceToBusiness(
            IEntityTranslatorService service,
            TlsType value)
        {
            switch (value)
            {
                case TlsType.NONE:
                    return TlsSettings.None;
                case TlsType.SSL:
                    return TlsSettings.Ssl;
                case TlsType.STARTTLS:
                    return TlsSettings.StartTls;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
