/*
 * Translates email output localizations between NhEmailOutputLocalization and the
 * SmartCheckV20210128 LocalizationType enum in both directions. The two enums use the same member
 * names, but each of the eight pairs is written out in a switch rather than cast. A difference in
 * the enums' numeric values therefore cannot change the result. Values that match no case raise
 * CommunicationTranslatorException in either direction.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class NhEmailOutputLocalizationEnumTranslator : EntityMapperTranslator<NhEmailOutputLocalization, SmartCheckV20210128.LocalizationType>
    {
        /// <summary>
        /// Shared text for the exception thrown when a localization has no counterpart on the other
        /// side.
        /// </summary>
        private const string NotDefined = "Not defined localisation type";

        /// <summary>
        /// Example: NhEmailOutputLocalization.ja_JP returns LocalizationType.ja_JP, and ru_RU
        /// returns ru_RU.
        /// </summary>
        protected override SmartCheckV20210128.LocalizationType BusinessToService(IEntityTranslatorService service, NhEmailOutputLocalization value)
        {
            switch (value)
            {
                // The @ prefix lets the C# keyword default serve as a member name. This case maps
                // the default localization as an ordinary value; it is not a fallback for unknown
                // values, which still throw below.
                case NhEmailOutputLocalization.@default: return SmartCheckV20210128.LocalizationType.@default;
                case NhEmailOutputLocalization.de_DE: return SmartCheckV20210128.LocalizationType.de_DE;
                case NhEmailOutputLocalization.es_ES: return SmartCheckV20210128.LocalizationType.es_ES;
                case NhEmailOutputLocalization.fr_FR: return SmartCheckV20210128.LocalizationType.fr_FR;
                case NhEmailOutputLocalization.ja_JP: return SmartCheckV20210128.LocalizationType.ja_JP;
                case NhEmailOutputLocalization.zh_CN: return SmartCheckV20210128.LocalizationType.zh_CN;
                case NhEmailOutputLocalization.en_GB: return SmartCheckV20210128.LocalizationType.en_GB;
                case NhEmailOutputLocalization.ru_RU: return SmartCheckV20210128.LocalizationType.ru_RU;
            }

            // Reached only if none of the eight cases returned.
            throw new CommunicationTranslatorException(NotDefined);
        }

        /// <summary>
        /// Mirrors BusinessToService pair for pair, so converting a localization to the service
        /// enum and back yields the original member.
        /// </summary>
        protected override NhEmailOutputLocalization ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.LocalizationType value)
        {
            switch (value)
            {
                case SmartCheckV20210128.LocalizationType.@default: return NhEmailOutputLocalization.@default;
                case SmartCheckV20210128.LocalizationType.de_DE: return NhEmailOutputLocalization.de_DE;
                case SmartCheckV20210128.LocalizationType.es_ES: return NhEmailOutputLocalization.es_ES;
                case SmartCheckV20210128.LocalizationType.fr_FR: return NhEmailOutputLocalization.fr_FR;
                case SmartCheckV20210128.LocalizationType.ja_JP: return NhEmailOutputLocalization.ja_JP;
                case SmartCheckV20210128.LocalizationType.zh_CN: return NhEmailOutputLocalization.zh_CN;
                case SmartCheckV20210128.LocalizationType.en_GB: return NhEmailOutputLocalization.en_GB;
                case SmartCheckV20210128.LocalizationType.ru_RU: return NhEmailOutputLocalization.ru_RU;
            }

            // An unlisted service localization stops here instead of silently becoming @default.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
