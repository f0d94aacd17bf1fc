using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    /// <summary>
    /// Maps hardware module types. Several names differ across the two enumerations, so matching by
    /// name alone would pair them wrongly.
    /// </summary>
    public class ModuleTypeTranslator : EntityMapperTranslator<ModuleType, ModuleTypeType>
    {
        private const string NotDefined = "Not defined module type";

        protected override ModuleTypeType BusinessToService(IEntityTranslatorService service, ModuleType value)
        {
            switch (value)
            {
                // The SMC-prefixed business members SMCHighspeed and SMCTemperature map to
                // CMR-prefixed service members.
                case ModuleType.SMCHighspeed:
                    return ModuleTypeType.CMR_HIGH_SPEED;
                case ModuleType.SMCTemperature:
                    return ModuleTypeType.CMR_TEMPERATURE;
                // SMCLPC11 maps to SMC_TEMPERATURE, not to CMR_TEMPERATURE, which already belongs
                // to SMCTemperature.
                case ModuleType.SMCLPC11:
                    return ModuleTypeType.SMC_TEMPERATURE;
                case ModuleType.SMCXMEGA_INPUT:
                    return ModuleTypeType.SMC_XMEGA_IN;
                case ModuleType.SMCXMEGA_OUTPUT:
                    return ModuleTypeType.SMC_XMEGA_OUT;
                case ModuleType.PROLINK_V4_DI2_DO4:
                    return ModuleTypeType.PROLINK_V4_DI2_DO4;
                case ModuleType.PROLINK_DI4_AI4:
                    return ModuleTypeType.PROLINK_DI4_AI4;
                case ModuleType.PROLINK_DO4_AO4:
                    return ModuleTypeType.PROLINK_DO4_AO4;
                default:
                    // An unlisted module type raises. Each service member also has exactly one
                    // business member, so lookups in both directions stay unambiguous.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// This is the exact inverse of BusinessToService. A change to one pairing must be made in
        /// both switches, or a round trip would change the module type.
        /// </summary>
        protected override ModuleType ServiceToBusiness(IEntityTranslatorService service, ModuleTypeType value)
        {
            switch (value)
            {
                case ModuleTypeType.CMR_HIGH_SPEED:
                    return ModuleType.SMCHighspeed;
                case ModuleTypeType.CMR_TEMPERATURE:
                    return ModuleType.SMCTemperature;
                case ModuleTypeType.SMC_TEMPERATURE:
                    return ModuleType.SMCLPC11;
                case ModuleTypeType.SMC_XMEGA_IN:
                    return ModuleType.SMCXMEGA_INPUT;
                case ModuleTypeType.SMC_XMEGA_OUT:
                    return ModuleType.SMCXMEGA_OUTPUT;
                case ModuleTypeType.PROLINK_V4_DI2_DO4:
                    return ModuleType.PROLINK_V4_DI2_DO4;
                case ModuleTypeType.PROLINK_DI4_AI4:
                    return ModuleType.PROLINK_DI4_AI4;
                case ModuleTypeType.PROLINK_DO4_AO4:
                    return ModuleType.PROLINK_DO4_AO4;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
