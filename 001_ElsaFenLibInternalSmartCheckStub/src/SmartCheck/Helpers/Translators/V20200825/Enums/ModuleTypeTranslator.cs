/*
 * Translates module types between the business ModuleType enumeration and the service
 * ModuleTypeType enumeration in both directions. Eight members are paired one to one, with
 * business names in Pascal case and service names in upper case with underscores. Each method is a
 * switch that throws a CommunicationTranslatorException for an unpaired value. The alias on this
 * line makes ModuleType mean the business enumeration throughout the file, so the generic
 * arguments and case labels refer to it.
 */
using ModuleType = ElsaFen.LibInternal.Basics.Enumerations.ModuleType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class ModuleTypeTranslator : EntityMapperTranslator<ModuleType, ModuleTypeType>
    {
        /// <summary>
        /// Both directions use this as the exception message, so an unknown value reads the same
        /// from either side.
        /// </summary>
        private const string NotDefined = "Not defined module type";

        /// <summary>
        /// Names are matched member by member; for example ProLinkV4Di2Do4 becomes
        /// PROLINK_V4_DI2_DO4. No case relies on numeric values lining up between the two
        /// enumerations.
        /// </summary>
        protected override ModuleTypeType BusinessToService(IEntityTranslatorService service, ModuleType value)
        {
            switch (value)
            {
                case ModuleType.CmrHighSpeed:
                    return ModuleTypeType.CMR_HIGH_SPEED;
                case ModuleType.CmrTemperature:
                    return ModuleTypeType.CMR_TEMPERATURE;
                case ModuleType.SmcTemperature:
                    return ModuleTypeType.SMC_TEMPERATURE;
                case ModuleType.SmcXMegaIn:
                    return ModuleTypeType.SMC_XMEGA_IN;
                case ModuleType.SmcXMegaOut:
                    return ModuleTypeType.SMC_XMEGA_OUT;
                case ModuleType.ProLinkV4Di2Do4:
                    return ModuleTypeType.PROLINK_V4_DI2_DO4;
                case ModuleType.ProLinkDi4Ai4:
                    return ModuleTypeType.PROLINK_DI4_AI4;
                case ModuleType.ProLinkDo4Ao4:
                    return ModuleTypeType.PROLINK_DO4_AO4;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse mapping. Keep its cases in step with BusinessToService, because a module type
        /// present in only one switch translates one way and throws the other.
        /// </summary>
        protected override ModuleType ServiceToBusiness(IEntityTranslatorService service, ModuleTypeType value)
        {
            switch (value)
            {
                case ModuleTypeType.CMR_HIGH_SPEED:
                    return ModuleType.CmrHighSpeed;
                case ModuleTypeType.CMR_TEMPERATURE:
                    return ModuleType.CmrTemperature;
                case ModuleTypeType.SMC_TEMPERATURE:
                    return ModuleType.SmcTemperature;
                case ModuleTypeType.SMC_XMEGA_IN:
                    return ModuleType.SmcXMegaIn;
                case ModuleTypeType.SMC_XMEGA_OUT:
                    return ModuleType.SmcXMegaOut;
                case ModuleTypeType.PROLINK_V4_DI2_DO4:
                    return ModuleType.ProLinkV4Di2Do4;
                case ModuleTypeType.PROLINK_DI4_AI4:
                    return ModuleType.ProLinkDi4Ai4;
                case ModuleTypeType.PROLINK_DO4_AO4:
                    return ModuleType.ProLinkDo4Ao4;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
