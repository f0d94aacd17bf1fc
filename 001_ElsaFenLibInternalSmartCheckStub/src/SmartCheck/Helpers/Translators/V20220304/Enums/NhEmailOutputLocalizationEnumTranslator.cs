using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// Translator for mapping NhEmailOutputLocalization to SmartCheck V20220304 LocalizationType.
    /// </summary>
    public class NhEmailOutputLocalizationEnumTranslator :
        EntityMapperTranslator <NhEmailOutputLocalization, LocalizationType>
    {
        #region Constant Declaration Region

        /// <summary>
        /// The constant for the error message for not defined localisation type.
        /// </summary>
        private const string NotDefined = "Not defined localisation type";

        #endregion Constant Declaration Region

        #region Methods region

        /// <summary>
        /// Converts an NhEmailOutputLocalization to the corresponding LocalizationType.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Business entity value to convert.</param>
        protected override LocalizationType BusinessToService(
            IEntityTranslatorService service, NhEmailOutputLocalization value) => value switch
            {
                NhEmailOutputLocalization.@default => LocalizationType.@default,
                NhEmailOutputLocalization.de_DE => LocalizationType.de_DE,
                NhEmailOutputLocalization.es_ES => LocalizationType.es_ES,
                NhEmailOutputLocalization.fr_FR => LocalizationType.fr_FR,
                NhEmailOutputLocalization.ja_JP => LocalizationType.ja_JP,
                NhEmailOutputLocalization.zh_CN => LocalizationType.zh_CN,
                NhEmailOutputLocalization.en_GB => LocalizationType.en_GB,
                NhEmailOutputLocalization.ru_RU => LocalizationType.ru_RU,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        /// <summary>
        /// Converts a LocalizationType to the corresponding NhEmailOutputLocalization.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Service entity value to convert.</param>
        protected override NhEmailOutputLocalization ServiceToBusiness(
            IEntityTranslatorService service, LocalizationType value) => value switch
            {
                LocalizationType.@default => NhEmailOutputLocalization.@default,
                LocalizationType.de_DE => NhEmailOutputLocalization.de_DE,
                LocalizationType.es_ES => NhEmailOutputLocalization.es_ES,
                LocalizationType.fr_FR => NhEmailOutputLocalization.fr_FR,
                LocalizationType.ja_JP => NhEmailOutputLocalization.ja_JP,
                LocalizationType.zh_CN => NhEmailOutputLocalization.zh_CN,
                LocalizationType.en_GB => NhEmailOutputLocalization.en_GB,
                LocalizationType.ru_RU => NhEmailOutputLocalization.ru_RU,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        #endregion
    }
}
