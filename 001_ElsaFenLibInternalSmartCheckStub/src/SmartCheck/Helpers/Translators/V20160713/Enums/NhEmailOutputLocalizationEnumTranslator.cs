/*
 * Converts email output localisation values both ways between the business enumeration and the
 * service-contract enumeration, each direction a switch overriding the generic mapper base. Seven
 * members map one to one with identical names. These include the default member, which is written
 * with the @ prefix on both sides because default is a C# keyword. A value outside the seven, in
 * either direction, raises the translator exception with the NotDefined message rather than
 * falling back to the default localisation.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using BusinessEnums = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ServiceEnums = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class NhEmailOutputLocalizationEnumTranslator : EntityMapperTranslator<BusinessEnums.NhEmailOutputLocalization, ServiceEnums.LocalizationType>
    {
        /// <summary>
        /// Exception text shared by both directions for a localisation with no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined localisation type";

        protected override ServiceEnums.LocalizationType BusinessToService(IEntityTranslatorService service, BusinessEnums.NhEmailOutputLocalization value)
        {
            switch (value)
            {
                // The @ lets the reserved word default be used as a member name; this case matches
                // that enum member, not the switch's default branch below.
                case BusinessEnums.NhEmailOutputLocalization.@default:
                    return ServiceEnums.LocalizationType.@default;
                case BusinessEnums.NhEmailOutputLocalization.de_DE:
                    return ServiceEnums.LocalizationType.de_DE;
                case BusinessEnums.NhEmailOutputLocalization.es_ES:
                    return ServiceEnums.LocalizationType.es_ES;
                case BusinessEnums.NhEmailOutputLocalization.fr_FR:
                    return ServiceEnums.LocalizationType.fr_FR;
                case BusinessEnums.NhEmailOutputLocalization.ja_JP:
                    return ServiceEnums.LocalizationType.ja_JP;
                case BusinessEnums.NhEmailOutputLocalization.zh_CN:
                    return ServiceEnums.LocalizationType.zh_CN;
                case BusinessEnums.NhEmailOutputLocalization.en_GB:
                    return ServiceEnums.LocalizationType.en_GB;
                // Reached only by values outside the seven listed, for example an integer cast to
                // the enum; such a value is rejected rather than sent as the default localisation.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override BusinessEnums.NhEmailOutputLocalization ServiceToBusiness(IEntityTranslatorService service, ServiceEnums.LocalizationType value)
        {
            switch (value)
            {
                case ServiceEnums.LocalizationType.@default:
                    return BusinessEnums.NhEmailOutputLocalization.@default;
                case ServiceEnums.LocalizationType.de_DE:
                    return BusinessEnums.NhEmailOutputLocalization.de_DE;
                case ServiceEnums.LocalizationType.es_ES:
                    return BusinessEnums.NhEmailOutputLocalization.es_ES;
                case ServiceEnums.LocalizationType.fr_FR:
                    return BusinessEnums.NhEmailOutputLocalization.fr_FR;
                case ServiceEnums.LocalizationType.ja_JP:
                    return BusinessEnums.NhEmailOutputLocalization.ja_JP;
                case ServiceEnums.LocalizationType.zh_CN:
                    return BusinessEnums.NhEmailOutputLocalization.zh_CN;
                case ServiceEnums.LocalizationType.en_GB:
                    return BusinessEnums.NhEmailOutputLocalization.en_GB;
                // Mirrors BusinessToService, so an unrecognised service localisation fails instead
                // of becoming the business default member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
