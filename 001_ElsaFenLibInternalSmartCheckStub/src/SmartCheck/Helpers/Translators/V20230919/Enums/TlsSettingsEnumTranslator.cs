/*
 * Converts TLS settings between the business enum TlsSettings and the service enum TlsType, with
 * one switch for each direction. The three handled values pair one to one (None with NONE, Ssl
 * with SSL, StartTls with STARTTLS), so a value taken through both methods returns unchanged,
 * while any other value throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class TlsSettingsEnumTranslator : EntityMapperTranslator<TlsSettings, TlsType>
    {
        /// <summary>
        /// One message serves both directions, so it does not say which side held the unknown
        /// value.
        /// </summary>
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
                default:
                    // Throwing rather than falling back means a TlsSettings value with no case
                    // here stops the translation instead of sending a different mode.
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
