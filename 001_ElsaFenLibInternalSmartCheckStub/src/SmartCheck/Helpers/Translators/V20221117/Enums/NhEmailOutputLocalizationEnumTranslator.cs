using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// Maps e-mail language choices to the contract's locale codes, for example German to de_DE and
    /// UkEnglish to en_GB. Both switches cover the same eight values, so a round trip returns the
    /// starting value.
    /// </summary>
    public class NhEmailOutputLocalizationEnumTranslator : EntityMapperTranslator<NhEmailOutputLocalization, LocalizationType>
    {
        private const string NotDefined = "Not defined localisation type";

        protected override LocalizationType BusinessToService(IEntityTranslatorService service,
            NhEmailOutputLocalization value)
        {
            switch (value)
            {
                // The contract member is named "default", a C# keyword, so it needs the @ prefix;
                // it stays a distinct language choice and is not a fallback for unknown input.
                case NhEmailOutputLocalization.Default:
                    return LocalizationType.@default;

                case NhEmailOutputLocalization.German:
                    return LocalizationType.de_DE;

                case NhEmailOutputLocalization.Spanish:
                    return LocalizationType.es_ES;

                case NhEmailOutputLocalization.French:
                    return LocalizationType.fr_FR;

                case NhEmailOutputLocalization.Japanese:
                    return LocalizationType.ja_JP;

                case NhEmailOutputLocalization.Chinese:
                    return LocalizationType.zh_CN;

                case NhEmailOutputLocalization.UkEnglish:
                    return LocalizationType.en_GB;

                case NhEmailOutputLocalization.Russian:
                    return LocalizationType.ru_RU;

                // A business language without a case here throws; it is never sent as the default
                // locale.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NhEmailOutputLocalization ServiceToBusiness(IEntityTranslatorService service,
            LocalizationType value)
        {
            switch (value)
            {
                case LocalizationType.@default:
                    return NhEmailOutputLocalization.Default;

                case LocalizationType.de_DE:
                    return NhEmailOutputLocalization.German;

                case LocalizationType.es_ES:
                    return NhEmailOutputLocalization.Spanish;

                case LocalizationType.fr_FR:
                    return NhEmailOutputLocalization.French;

                case LocalizationType.ja_JP:
                    return NhEmailOutputLocalization.Japanese;

                case LocalizationType.zh_CN:
                    return NhEmailOutputLocalization.Chinese;

                case LocalizationType.en_GB:
                    return NhEmailOutputLocalization.UkEnglish;

                case LocalizationType.ru_RU:
                    return NhEmailOutputLocalization.Russian;

                // A locale the contract carries but this switch lacks throws, so adding a language
                // means adding a case on both sides.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
