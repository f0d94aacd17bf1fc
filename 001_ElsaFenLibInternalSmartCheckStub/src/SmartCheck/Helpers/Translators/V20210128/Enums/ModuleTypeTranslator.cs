/*
 * Converts module types between the business ModuleType enum and the SmartCheckV20210128 service
 * enum, in both directions, by overriding the two conversion methods of EntityMapperTranslator.
 * Each direction is an explicit switch over named members, so the mapping does not depend on the
 * two enums sharing numeric values. Both switches list the same eight pairs, so a value that
 * converts one way converts back to itself. Any value outside those pairs, such as an integer cast
 * into either enum, ends in a CommunicationTranslatorException rather than a default.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class ModuleTypeTranslator : EntityMapperTranslator<ModuleType, SmartCheckV20210128.ModuleTypeType>
    {
        /// <summary>
        /// One message serves both directions, so the exception text alone does not show which way
        /// the conversion failed.
        /// </summary>
        private const string NotDefined = "Not defined module type";

        /// <summary>
        /// Example: ModuleType.CmrHighSpeed matches its case and returns CMR_HIGH_SPEED; a value
        /// matching none of the eight cases falls through the switch.
        /// </summary>
        protected override SmartCheckV20210128.ModuleTypeType BusinessToService(IEntityTranslatorService service, ModuleType value)
        {
            switch (value)
            {
                case ModuleType.SmcXMegaIn: return SmartCheckV20210128.ModuleTypeType.SMC_XMEGA_IN;
                case ModuleType.SmcXMegaOut: return SmartCheckV20210128.ModuleTypeType.SMC_XMEGA_OUT;
                case ModuleType.SmcTemperature: return SmartCheckV20210128.ModuleTypeType.SMC_TEMPERATURE;
                case ModuleType.CmrHighSpeed: return SmartCheckV20210128.ModuleTypeType.CMR_HIGH_SPEED;
                case ModuleType.CmrTemperature: return SmartCheckV20210128.ModuleTypeType.CMR_TEMPERATURE;
                case ModuleType.ProLinkV4Di2Do4: return SmartCheckV20210128.ModuleTypeType.PROLINK_V4_DI2_DO4;
                case ModuleType.ProLinkDi4Ai4: return SmartCheckV20210128.ModuleTypeType.PROLINK_DI4_AI4;
                case ModuleType.ProLinkDo4Ao4: return SmartCheckV20210128.ModuleTypeType.PROLINK_DO4_AO4;
            }

            // Reached only when no case returned, so an unmapped module type is never sent as some
            // arbitrary service value.
            throw new CommunicationTranslatorException(NotDefined);
        }

        /// <summary>
        /// Inverse of BusinessToService, case for case: CMR_HIGH_SPEED gives back
        /// ModuleType.CmrHighSpeed.
        /// </summary>
        protected override ModuleType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.ModuleTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20210128.ModuleTypeType.SMC_XMEGA_IN: return ModuleType.SmcXMegaIn;
                case SmartCheckV20210128.ModuleTypeType.SMC_XMEGA_OUT: return ModuleType.SmcXMegaOut;
                case SmartCheckV20210128.ModuleTypeType.SMC_TEMPERATURE: return ModuleType.SmcTemperature;
                case SmartCheckV20210128.ModuleTypeType.CMR_HIGH_SPEED: return ModuleType.CmrHighSpeed;
                case SmartCheckV20210128.ModuleTypeType.CMR_TEMPERATURE: return ModuleType.CmrTemperature;
                case SmartCheckV20210128.ModuleTypeType.PROLINK_V4_DI2_DO4: return ModuleType.ProLinkV4Di2Do4;
                case SmartCheckV20210128.ModuleTypeType.PROLINK_DI4_AI4: return ModuleType.ProLinkDi4Ai4;
                case SmartCheckV20210128.ModuleTypeType.PROLINK_DO4_AO4: return ModuleType.ProLinkDo4Ao4;
            }

            // Any service value outside the eight pairs stops the translation here.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
