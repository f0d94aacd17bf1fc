/*
 * Converts module-type values both ways between the business enumeration and the service-contract
 * enumeration, each direction a switch overriding the generic mapper base. The five members pair
 * one to one, with PascalCase business names matching upper-case underscored service names, so
 * SmcXMegaIn becomes SMC_XMEGA_IN and back. Neither direction has a fallback. A value outside the
 * five raises the translator exception with the shared NotDefined message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using BusinessEnums = ElsaFen.LibInternal.Basics.Enumerations;
using ServiceEnums = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class ModuleTypeTranslator : EntityMapperTranslator<BusinessEnums.ModuleType, ServiceEnums.ModuleTypeType>
    {
        /// <summary>
        /// Exception text used by both switches when a module type has no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined module type";

        protected override ServiceEnums.ModuleTypeType BusinessToService(IEntityTranslatorService service, BusinessEnums.ModuleType value)
        {
            switch (value)
            {
                case BusinessEnums.ModuleType.CmrHighSpeed:
                    return ServiceEnums.ModuleTypeType.CMR_HIGH_SPEED;
                case BusinessEnums.ModuleType.CmrTemperature:
                    return ServiceEnums.ModuleTypeType.CMR_TEMPERATURE;
                case BusinessEnums.ModuleType.SmcTemperature:
                    return ServiceEnums.ModuleTypeType.SMC_TEMPERATURE;
                case BusinessEnums.ModuleType.SmcXMegaIn:
                    return ServiceEnums.ModuleTypeType.SMC_XMEGA_IN;
                case BusinessEnums.ModuleType.SmcXMegaOut:
                    return ServiceEnums.ModuleTypeType.SMC_XMEGA_OUT;
                default:
                    // An unlisted business value, such as an integer cast to the enum, fails here
                    // instead of being sent as some other module type.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override BusinessEnums.ModuleType ServiceToBusiness(IEntityTranslatorService service, ServiceEnums.ModuleTypeType value)
        {
            switch (value)
            {
                case ServiceEnums.ModuleTypeType.CMR_HIGH_SPEED:
                    return BusinessEnums.ModuleType.CmrHighSpeed;
                case ServiceEnums.ModuleTypeType.CMR_TEMPERATURE:
                    return BusinessEnums.ModuleType.CmrTemperature;
                case ServiceEnums.ModuleTypeType.SMC_TEMPERATURE:
                    return BusinessEnums.ModuleType.SmcTemperature;
                case ServiceEnums.ModuleTypeType.SMC_XMEGA_IN:
                    return BusinessEnums.ModuleType.SmcXMegaIn;
                case ServiceEnums.ModuleTypeType.SMC_XMEGA_OUT:
                    return BusinessEnums.ModuleType.SmcXMegaOut;
                default:
                    // An unlisted service value also throws, so callers get either one of the five
                    // business members or an exception.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
