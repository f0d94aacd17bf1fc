/*
 * Converts TLS settings between the business enum TlsSettings and the service contract enum
 * TlsType, in both directions. Each direction is its own switch, overriding the
 * EntityMapperTranslator base. The two mappings are exact inverses of each other over the three
 * known members, so a value converted out and back is unchanged. A value with no case, such as an
 * undefined integer cast to either enum, throws CommunicationTranslatorException rather than
 * falling back to a default.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class TlsSettingsEnumTranslator : EntityMapperTranslator<TlsSettings, TlsType>
    {
        /// <summary>
        /// Both directions use this one message, so the exception text does not say which enum held
        /// the unknown value.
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
