/*
 * Maps the email output localization between NhEmailOutputLocalization and the service's
 * LocalizationType, with one switch per direction over the same eight members: a default entry and
 * seven culture-coded ones. The member names match one to one, and each case returns the
 * like-named member of the other enum. Anything not listed, such as a number cast to either enum,
 * throws CommunicationTranslatorException with the shared message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class NhEmailOutputLocalizationEnumTranslator : EntityMapperTranslator<NhEmailOutputLocalization, LocalizationType>
    {
        private const string NotDefined = "Not defined localisation type";

        protected override LocalizationType BusinessToService(IEntityTranslatorService service,
            NhEmailOutputLocalization value)
        {
            switch (value)
            {
                // The @ prefix lets the keyword default serve as a member name. This case handles
                // that named member, not the switch's own default branch, which comes last and
                // throws.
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

                // A member added to NhEmailOutputLocalization without a case here reaches this
                // branch at run time instead of failing to compile, so each new member needs a
                // matching pair in both switches.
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
