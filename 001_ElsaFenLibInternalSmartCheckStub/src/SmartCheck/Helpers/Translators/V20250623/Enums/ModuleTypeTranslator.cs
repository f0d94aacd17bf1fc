/*
 * Translates hardware module kinds between the business ModuleType enum and the service
 * ModuleTypeType enum. ModuleType is imported through an alias, so that name always means the
 * business enum in this file. Seven kinds are covered in both directions with the same pairing,
 * and any other value throws CommunicationTranslatorException. Adding a module kind therefore
 * means adding a case to both switches.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ModuleType = ElsaFen.LibInternal.Basics.Enumerations.ModuleType;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class ModuleTypeTranslator : EntityMapperTranslator<ModuleType, ModuleTypeType>
    {
        private const string NotDefined = "Not defined module type";

        protected override ModuleTypeType BusinessToService(IEntityTranslatorService service, ModuleType value)
        {
            switch (value)
            {
                // Service members are upper snake case forms of the business names. For example,
                // ProLinkV4Di2Do4 becomes PROLINK_V4_DI2_DO4 and SmcXMegaIn becomes SMC_XMEGA_IN.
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
                case ModuleType.ProLinkIo8:
                    return ModuleTypeType.PROLINK_IO8;
                default:
                    // Any module kind outside the seven, including a value cast from an integer,
                    // is rejected here rather than sent.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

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
                case ModuleTypeType.PROLINK_IO8:
                    return ModuleType.ProLinkIo8;
                default:
                    // Mirrors the outbound throw: a service module kind with no case here stops
                    // translation instead of producing a guessed business value.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
