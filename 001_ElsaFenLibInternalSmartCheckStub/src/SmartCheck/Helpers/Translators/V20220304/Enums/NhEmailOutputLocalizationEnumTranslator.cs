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
                NhEmailOutputLocalization.Default => LocalizationType.@default,
                NhEmailOutputLocalization.German => LocalizationType.de_DE,
                NhEmailOutputLocalization.Spanish => LocalizationType.es_ES,
                NhEmailOutputLocalization.French => LocalizationType.fr_FR,
                NhEmailOutputLocalization.Japanese => LocalizationType.ja_JP,
                NhEmailOutputLocalization.Chinese => LocalizationType.zh_CN,
                NhEmailOutputLocalization.English => LocalizationType.en_GB,
                NhEmailOutputLocalization.Russian => LocalizationType.ru_RU,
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
                LocalizationType.@default => NhEmailOutputLocalization.Default,
                LocalizationType.de_DE => NhEmailOutputLocalization.German,
                LocalizationType.es_ES => NhEmailOutputLocalization.Spanish,
                LocalizationType.fr_FR => NhEmailOutputLocalization.French,
                LocalizationType.ja_JP => NhEmailOutputLocalization.Japanese,
                LocalizationType.zh_CN => NhEmailOutputLocalization.Chinese,
                LocalizationType.en_GB => NhEmailOutputLocalization.English,
                LocalizationType.ru_RU => NhEmailOutputLocalization.Russian,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        #endregion
    }
}
