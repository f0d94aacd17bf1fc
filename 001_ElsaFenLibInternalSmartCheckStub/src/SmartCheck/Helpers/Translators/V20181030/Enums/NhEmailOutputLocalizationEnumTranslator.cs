/*
 * Translates the e-mail output localization between the business NhEmailOutputLocalization enum
 * and the SmartCheckV20181030 LocalizationType contract enum. Seven members have identical names
 * on both sides, the @default placeholder plus six locale codes, and each maps to its same-named
 * counterpart in both directions. Anything else raises CommunicationTranslatorException, so
 * neither direction substitutes a fallback locale for an unknown value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
#line hidden
    public class NhEmailOutputLocalizationEnumTranslator : EntityMapperTranslator<NhEmailOutputLocalization, SmartCheckV20181030.LocalizationType>
    {
        /// <summary>
        /// Message for the failures of both directions.
        /// </summary>
        private const string NotDefined = @"Not defined localisation type";

        /// <summary>
        /// Every case pairs members of the same name, so a new locale needs an identical member in
        /// both enums and a case here and in ServiceToBusiness. If either is missing, that locale
        /// throws.
        /// </summary>
        protected override SmartCheckV20181030.LocalizationType BusinessToService(IEntityTranslatorService service, NhEmailOutputLocalization value)
        {
            switch (value)
            {
                // @default maps to the contract's default member, not to a locale; the explicit en_GB
                // locale is held by en_GB. The two must stay distinct or one of them would
                // not round-trip.
                case NhEmailOutputLocalization.@default:
                    return SmartCheckV20181030.LocalizationType.@default;

                case NhEmailOutputLocalization.de_DE:
                    return SmartCheckV20181030.LocalizationType.de_DE;

                case NhEmailOutputLocalization.es_ES:
                    return SmartCheckV20181030.LocalizationType.es_ES;

                case NhEmailOutputLocalization.fr_FR:
                    return SmartCheckV20181030.LocalizationType.fr_FR;

                case NhEmailOutputLocalization.ja_JP:
                    return SmartCheckV20181030.LocalizationType.ja_JP;

                case NhEmailOutputLocalization.zh_CN:
                    return SmartCheckV20181030.LocalizationType.zh_CN;

                case NhEmailOutputLocalization.en_GB:
                    return SmartCheckV20181030.LocalizationType.en_GB;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

        /// <summary>
        /// Mirrors BusinessToService case for case; for example de_DE sent out as
        /// LocalizationType.de_DE reads back as NhEmailOutputLocalization.de_DE.
        /// </summary>
        protected override NhEmailOutputLocalization ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20181030.LocalizationType value)
        {
            switch (value)
            {
                // An incoming @default stays the business placeholder and is not resolved to a
                // concrete locale, which matches the outgoing mapping.
                case SmartCheckV20181030.LocalizationType.@default:
                    return NhEmailOutputLocalization.@default;

                case SmartCheckV20181030.LocalizationType.de_DE:
                    return NhEmailOutputLocalization.de_DE;

                case SmartCheckV20181030.LocalizationType.es_ES:
                    return NhEmailOutputLocalization.es_ES;

                case SmartCheckV20181030.LocalizationType.fr_FR:
                    return NhEmailOutputLocalization.fr_FR;

                case SmartCheckV20181030.LocalizationType.ja_JP:
                    return NhEmailOutputLocalization.ja_JP;

                case SmartCheckV20181030.LocalizationType.zh_CN:
                    return NhEmailOutputLocalization.zh_CN;

                case SmartCheckV20181030.LocalizationType.en_GB:
                    return NhEmailOutputLocalization.en_GB;

                // Reached by contract values outside the seven listed, such as an integer cast
                // into the enum.
                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

    }
}
