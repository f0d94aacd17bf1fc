/*
 * Converts TLS settings between the business enum TlsSettings and the service enum TlsType,
 * pairing None, Ssl and StartTls with NONE, SSL and STARTTLS in both directions. Any other value
 * throws CommunicationTranslatorException with the NotDefined message.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class TlsSettingsEnumTranslator : EntityMapperTranslator<TlsSettings, TlsType>
    {
        private const string NotDefined = "Not defined tls setting";

        protected override TlsType BusinessToService(IEntityTranslatorService service, TlsSettings value)
        {
            switch (value)
            {
                case TlsSettings.None:
                    return TlsType.NONE;
                case TlsSettings.Ssl:
                    return TlsType.SSL;
                case TlsSettings.StartTls:
                    return TlsType.STARTTLS;
                // No value falls back to NONE here, so a setting with no case fails instead of
                // being sent as no TLS.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override TlsSettings ServiceToBusiness(IEntityTranslatorService service, TlsType value)
        {
            switch (value)
            {
                case TlsType.NONE:
                    return TlsSettings.None;
                case TlsType.SSL:
                    return TlsSettings.Ssl;
                case TlsType.STARTTLS:
                    return TlsSettings.StartTls;
                // The same rule holds in reverse: a service value outside the three cases throws
                // rather than becoming TlsSettings.None.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
