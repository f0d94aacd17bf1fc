/*
 * Converts email output localization between NhEmailOutputLocalization and the service
 * LocalizationType, mapping each of seven locale members to the identically named member on the
 * other side. Matching happens by name in switch cases, not by casting, so the result does not
 * depend on the two enums sharing underlying numeric values. Both directions throw
 * CommunicationTranslatorException with NotDefined for anything unlisted, so an added locale needs
 * a case in both methods.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class NhEmailOutputLocalizationEnumTranslator : EntityMapperTranslator<NhEmailOutputLocalization, LocalizationType>
    {
        #region locale variables
        
        /// <summary>
        /// Message used by both directions when a locale has no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined localisation type";

        #endregion
        
        #region protected methods

        protected override LocalizationType BusinessToService(IEntityTranslatorService service, NhEmailOutputLocalization value)
        {
            switch (value)
            {
                // The @ prefix lets the C# keyword default serve as a member name; this case is
                // that enum member, not the switch fallback below.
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
                // Reached only by values outside the seven listed members, such as a number cast
                // to the enum.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }   
        }

        protected override NhEmailOutputLocalization ServiceToBusiness(IEntityTranslatorService service, LocalizationType value)
        {
            switch (value)
            {
                // Mirror of BusinessToService: a round trip through both methods returns the
                // starting member, for example de_DE to de_DE.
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }   
        }

        #endregion
    }
}
