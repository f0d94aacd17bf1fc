/*
 * Converts the email output localization between the NH business enum and the SC V20230919 service
 * enum, matching eight locales by name in each direction. Both switches list the same members, so
 * a locale added to one enum needs a case in both methods; otherwise translating it throws
 * CommunicationTranslatorException with the NotDefined text. The member names match on both sides,
 * yet the code maps them case by case instead of casting. That stays correct even if the two enums
 * number their members differently.
 */
using NhNhEmailEventTrigger = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEventTriggerEvent;
using ScEmailEventTrigger = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.EventTriggerTypeEventType;
using NhEmailOutputLocalization = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEmailOutputLocalization;
using ScEmailOutputLocalization = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.LocalizationType;
using NhNoSpectralLines = ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines;
using ScSpectralLines = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.NoSpectralLinesType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums {
    /// <summary>
    /// Translates localization enum between NH and SC side.
    /// </summary>
    public class NhEmailOutputLocalizationEnumTranslator : EntityMapperTranslator<NhEmailOutputLocalization, ScEmailOutputLocalization> {
        /// <summary>
        /// Shared by both directions, so the message does not tell which side the unknown locale
        /// came from.
        /// </summary>
        private const string NotDefined = "Not defined localisation type";
        /// <summary>
        /// The result depends only on value; each NH locale yields the SC member with the same
        /// name, and nothing is inferred from culture settings.
        /// </summary>
        protected override ScEmailOutputLocalization BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhEmailOutputLocalization value) {
            switch (value) {
                // @default is the keyword default escaped for use as a member name. It maps to its
                // SC counterpart like any other locale and has nothing to do with the switch's
                // default branch.
                case NhEmailOutputLocalization.@default: return ScEmailOutputLocalization.@default;
                case NhEmailOutputLocalization.de_DE: return ScEmailOutputLocalization.de_DE;
                case NhEmailOutputLocalization.es_ES: return ScEmailOutputLocalization.es_ES;
                case NhEmailOutputLocalization.fr_FR: return ScEmailOutputLocalization.fr_FR;
                case NhEmailOutputLocalization.ja_JP: return ScEmailOutputLocalization.ja_JP;
                case NhEmailOutputLocalization.zh_CN: return ScEmailOutputLocalization.zh_CN;
                case NhEmailOutputLocalization.en_GB: return ScEmailOutputLocalization.en_GB;
                case NhEmailOutputLocalization.ru_RU: return ScEmailOutputLocalization.ru_RU;
                // Fires for values outside the eight cases, for example an out-of-range integer
                // cast to the enum; no fallback locale is chosen.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Mirror of BusinessToService: ScEmailOutputLocalization.fr_FR yields
        /// NhEmailOutputLocalization.fr_FR, so a round trip returns the input unchanged.
        /// </summary>
        protected override NhEmailOutputLocalization ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ScEmailOutputLocalization value) {
            switch (value) {
                case ScEmailOutputLocalization.@default: return NhEmailOutputLocalization.@default;
                case ScEmailOutputLocalization.de_DE: return NhEmailOutputLocalization.de_DE;
                case ScEmailOutputLocalization.es_ES: return NhEmailOutputLocalization.es_ES;
                case ScEmailOutputLocalization.fr_FR: return NhEmailOutputLocalization.fr_FR;
                case ScEmailOutputLocalization.ja_JP: return NhEmailOutputLocalization.ja_JP;
                case ScEmailOutputLocalization.zh_CN: return NhEmailOutputLocalization.zh_CN;
                case ScEmailOutputLocalization.en_GB: return NhEmailOutputLocalization.en_GB;
                case ScEmailOutputLocalization.ru_RU: return NhEmailOutputLocalization.ru_RU;
                // An SC locale without an NH counterpart stops translation here instead of
                // degrading to @default.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
