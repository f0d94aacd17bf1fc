/*
 * Translates email output localisations between NhEmailOutputLocalization and the service
 * LocalizationType, matching members of the same name, such as de_DE to de_DE. The two switches
 * mirror each other, so every one of the eight listed values survives a round trip unchanged. Any
 * other value raises CommunicationTranslatorException with the shared message rather than falling
 * back to the default localisation.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class NhEmailOutputLocalizationEnumTranslator: EntityMapperTranslator<NhEmailOutputLocalization, LocalizationType>
    {
        private const string NotDefined = "Not defined localisation type";

        protected override LocalizationType BusinessToService(IEntityTranslatorService service, NhEmailOutputLocalization value)
        {
            switch (value)
            {
                // The @ prefix lets the enum member named default be written as an identifier. It
                // is an ordinary case here and is separate from the switch's own default label
                // below.
                case NhEmailOutputLocalization.@default:
                    return LocalizationType.@default;
                case NhEmailOutputLocalization.de_DE:
                    return LocalizationType.de_DE;
                case NhEmailOutputLocalization.es_ES:
                    return LocalizationType.es_ES;
                case NhEmailOutputLocalization.fr_FR:
                    return LocalizationType.fr_FR;
                case NhEmailOutputLocalization.ja_JP:
                    return LocalizationType.ja_JP;
                case NhEmailOutputLocalization.zh_CN:
                    return LocalizationType.zh_CN;
                case NhEmailOutputLocalization.en_GB:
                    return LocalizationType.en_GB;
                case NhEmailOutputLocalization.ru_RU:
                    return LocalizationType.ru_RU;
                default:
                    // A value outside the eight cases, for example an undefined integer cast to
                    // the enum, is rejected here instead of being mapped to @default.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Adding a localisation needs a case in this method and in BusinessToService; otherwise
        /// the value throws in whichever direction lacks it.
        /// </summary>
        protected override NhEmailOutputLocalization ServiceToBusiness(IEntityTranslatorService service, LocalizationType value)
        {
            switch (value)
            {
                case LocalizationType.@default:
                    return NhEmailOutputLocalization.@default;
                case LocalizationType.de_DE:
                    return NhEmailOutputLocalization.de_DE;
                case LocalizationType.es_ES:
                    return NhEmailOutputLocalization.es_ES;
                case LocalizationType.fr_FR:
                    return NhEmailOutputLocalization.fr_FR;
                case LocalizationType.ja_JP:
                    return NhEmailOutputLocalization.ja_JP;
                case LocalizationType.zh_CN:
                    return NhEmailOutputLocalization.zh_CN;
                case LocalizationType.en_GB:
                    return NhEmailOutputLocalization.en_GB;
                case LocalizationType.ru_RU:
                    return NhEmailOutputLocalization.ru_RU;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
