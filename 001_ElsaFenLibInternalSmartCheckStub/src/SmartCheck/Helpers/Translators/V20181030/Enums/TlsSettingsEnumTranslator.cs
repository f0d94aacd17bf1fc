/*
 * Converts the TLS mode between the business TlsSettings enumeration, imported under the alias
 * NhIotService, and the generated TlsType. It pairs None, StartTls and Ssl with NONE, STARTTLS and
 * SSL in both directions, and throws CommunicationTranslatorException for any other value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using NhIotService = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.TlsSettings;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// Translates the tls settings
    /// between service and business side.
    /// </summary>
    public class TlsSettingsEnumTranslator: EntityMapperTranslator<NhIotService, TlsType>
    {
        /// <summary>
        /// One message covers both directions and every unmatched value.
        /// </summary>
        private const string NotDefined = "Not defined tls setting";

        /// <summary>
        /// Maps from business to service.
        /// </summary>
        /// <param name="service">Service.</param>
        /// <param name="value">Value.</param>
        protected override TlsType BusinessToService(IEntityTranslatorService service, NhIotService value)
        {
            // For example, StartTls gives STARTTLS, and ServiceToBusiness turns that back into
            // StartTls.
            switch (value)
            {
                case NhIotService.None: return TlsType.NONE;
                case NhIotService.StartTls: return TlsType.STARTTLS;
                case NhIotService.Ssl: return TlsType.SSL;
                // Any value outside the three listed modes throws, so no TLS mode is picked as a
                // fallback.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Maps from service to business.
        /// </summary>
        /// <param name="service">Service.</param>
        /// <param name="value">Value.</param>
        protected override NhIotService ServiceToBusiness(IEntityTranslatorService service, TlsType value)
        {
            // Must stay the exact inverse of BusinessToService, or a round trip changes the mode.
            switch (value)
            {
                case TlsType.NONE: return NhIotService.None;
                case TlsType.STARTTLS: return NhIotService.StartTls;
                case TlsType.SSL: return NhIotService.Ssl;
                // Any unlisted generated value throws instead of defaulting to a mode.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
