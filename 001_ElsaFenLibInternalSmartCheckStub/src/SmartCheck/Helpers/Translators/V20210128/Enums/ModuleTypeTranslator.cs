using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    /// <summary>
    /// Maps module types one to one between the application enum and the service enum; both
    /// directions list the same eight pairs, so a value added on one side needs a case in both
    /// methods.
    /// </summary>
    public class ModuleTypeTranslator : EntityMapperTranslator<ModuleType, SmartCheckV20210128.ModuleTypeType>
    {
        private const string NotDefined = "Not defined module type";

        /// <summary>
        /// Names differ on the first three pairs, for example XMEGA_INPUT becomes SMC_XMEGA_IN; the
        /// rest keep the same name on both sides.
        /// </summary>
        protected override SmartCheckV20210128.ModuleTypeType BusinessToService(IEntityTranslatorService service, ModuleType value)
        {
            switch (value)
            {
                case ModuleType.XMEGA_INPUT: return SmartCheckV20210128.ModuleTypeType.SMC_XMEGA_IN;
                case ModuleType.XMEGA_OUTPUT: return SmartCheckV20210128.ModuleTypeType.SMC_XMEGA_OUT;
                case ModuleType.TEMPERATURE: return SmartCheckV20210128.ModuleTypeType.SMC_TEMPERATURE;
                case ModuleType.CMR_HIGH_SPEED: return SmartCheckV20210128.ModuleTypeType.CMR_HIGH_SPEED;
                case ModuleType.CMR_TEMPERATURE: return SmartCheckV20210128.ModuleTypeType.CMR_TEMPERATURE;
                case ModuleType.PROLINK_V4_DI2_DO4: return SmartCheckV20210128.ModuleTypeType.PROLINK_V4_DI2_DO4;
                case ModuleType.PROLINK_DI4_AI4: return SmartCheckV20210128.ModuleTypeType.PROLINK_DI4_AI4;
                case ModuleType.PROLINK_DO4_AO4: return SmartCheckV20210128.ModuleTypeType.PROLINK_DO4_AO4;
            }

            // Any value without a case, including a numeric cast outside the enum, ends here
            // instead of passing a default through.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override ModuleType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.ModuleTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20210128.ModuleTypeType.SMC_XMEGA_IN: return ModuleType.XMEGA_INPUT;
                case SmartCheckV20210128.ModuleTypeType.SMC_XMEGA_OUT: return ModuleType.XMEGA_OUTPUT;
                case SmartCheckV20210128.ModuleTypeType.SMC_TEMPERATURE: return ModuleType.TEMPERATURE;
                case SmartCheckV20210128.ModuleTypeType.CMR_HIGH_SPEED: return ModuleType.CMR_HIGH_SPEED;
                case SmartCheckV20210128.ModuleTypeType.CMR_TEMPERATURE: return ModuleType.CMR_TEMPERATURE;
                case SmartCheckV20210128.ModuleTypeType.PROLINK_V4_DI2_DO4: return ModuleType.PROLINK_V4_DI2_DO4;
                case SmartCheckV20210128.ModuleTypeType.PROLINK_DI4_AI4: return ModuleType.PROLINK_DI4_AI4;
                case SmartCheckV20210128.ModuleTypeType.PROLINK_DO4_AO4: return ModuleType.PROLINK_DO4_AO4;
            }

            // Same message as the outgoing direction, so the exception alone does not tell which
            // direction failed.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
