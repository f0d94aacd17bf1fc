/*
 * Converts NhEmailOutputLocalization to and from the service-side LocalizationType. Both enums use
 * the same member names: @default plus seven culture-style names from de_DE to ru_RU. Each member
 * maps to the identically named member on the other side, so these eight come back unchanged after
 * a round trip. Any other value throws CommunicationTranslatorException in either direction.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using NHBE = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using SC = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class NhEmailOutputLocalizationEnumTranslator : EntityMapperTranslator<NHBE.NhEmailOutputLocalization, SC.LocalizationType>
    {
        /// <summary>
        /// Text for the exception thrown by both default branches.
        /// </summary>
        private const string NotDefined = "Not defined localisation type";

        protected override SC.LocalizationType BusinessToService(IEntityTranslatorService service, NHBE.NhEmailOutputLocalization value)
        {
            switch (value)
            {
                // The @ prefix is needed because default is a C# keyword; @default names an
                // ordinary enum member and is not the switch's default branch below.
                case NHBE.NhEmailOutputLocalization.@default:
                    return SC.LocalizationType.@default;
                case NHBE.NhEmailOutputLocalization.de_DE:
                    return SC.LocalizationType.de_DE;
                case NHBE.NhEmailOutputLocalization.es_ES:
                    return SC.LocalizationType.es_ES;
                case NHBE.NhEmailOutputLocalization.fr_FR:
                    return SC.LocalizationType.fr_FR;
                case NHBE.NhEmailOutputLocalization.ja_JP:
                    return SC.LocalizationType.ja_JP;
                case NHBE.NhEmailOutputLocalization.zh_CN:
                    return SC.LocalizationType.zh_CN;
                // Case order carries no meaning, since each value is matched by equality; en_GB
                // coming after zh_CN changes nothing.
                case NHBE.NhEmailOutputLocalization.en_GB:
                    return SC.LocalizationType.en_GB;
                case NHBE.NhEmailOutputLocalization.ru_RU:
                    return SC.LocalizationType.ru_RU;
                // Reached by values outside the eight named members, for instance an integer cast
                // to the enum.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NHBE.NhEmailOutputLocalization ServiceToBusiness(IEntityTranslatorService service, SC.LocalizationType value)
        {
            switch (value)
            {
                // The service side uses the same verbatim-identifier form; this case and the
                // default branch are separate arms.
                case SC.LocalizationType.@default:
                    return NHBE.NhEmailOutputLocalization.@default;
                case SC.LocalizationType.de_DE:
                    return NHBE.NhEmailOutputLocalization.de_DE;
                case SC.LocalizationType.es_ES:
                    return NHBE.NhEmailOutputLocalization.es_ES;
                case SC.LocalizationType.fr_FR:
                    return NHBE.NhEmailOutputLocalization.fr_FR;
                case SC.LocalizationType.ja_JP:
                    return NHBE.NhEmailOutputLocalization.ja_JP;
                case SC.LocalizationType.zh_CN:
                    return NHBE.NhEmailOutputLocalization.zh_CN;
                case SC.LocalizationType.en_GB:
                    return NHBE.NhEmailOutputLocalization.en_GB;
                case SC.LocalizationType.ru_RU:
                    return NHBE.NhEmailOutputLocalization.ru_RU;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
