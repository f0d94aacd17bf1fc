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
        /// Shared by both directions, so a failure does not tell which side held the unknown value.
        /// </summary>
        private const string NotDefined = "Not defined localisation type";
        protected override ScEmailOutputLocalization BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhEmailOutputLocalization value) {
            switch (value) {
                case NhEmailOutputLocalization.Default: return ScEmailOutputLocalization.@default;
                case NhEmailOutputLocalization.De_De: return ScEmailOutputLocalization.de_DE;
                case NhEmailOutputLocalization.Es_Es: return ScEmailOutputLocalization.es_ES;
                case NhEmailOutputLocalization.Fr_Fr: return ScEmailOutputLocalization.fr_FR;
                case NhEmailOutputLocalization.Ja_Jp: return ScEmailOutputLocalization.ja_JP;
                case NhEmailOutputLocalization.Zh_Cn: return ScEmailOutputLocalization.zh_CN;
                case NhEmailOutputLocalization.En_Gb: return ScEmailOutputLocalization.en_GB;
                case NhEmailOutputLocalization.Ru_Ru: return ScEmailOutputLocalization.ru_RU;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Mirror of BusinessToService over the same eight pairs. Adding a language means adding a
        /// case to both switches, or one direction throws for it.
        /// </summary>
        protected override NhEmailOutputLocalization ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ScEmailOutputLocalization value) {
            switch (value) {
                case ScEmailOutputLocalization.@default: return NhEmailOutputLocalization.Default;
                case ScEmailOutputLocalization.de_DE: return NhEmailOutputLocalization.De_De;
                case ScEmailOutputLocalization.es_ES: return NhEmailOutputLocalization.Es_Es;
                case ScEmailOutputLocalization.fr_FR: return NhEmailOutputLocalization.Fr_Fr;
                case ScEmailOutputLocalization.ja_JP: return NhEmailOutputLocalization.Ja_Jp;
                case ScEmailOutputLocalization.zh_CN: return NhEmailOutputLocalization.Zh_Cn;
                case ScEmailOutputLocalization.en_GB: return NhEmailOutputLocalization.En_Gb;
                case ScEmailOutputLocalization.ru_RU: return NhEmailOutputLocalization.Ru_Ru;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
