/*
 * Translates the business ModuleType enumeration to and from the service ModuleTypeType, pairing
 * seven module kinds with their upper-case, underscore-separated service names: CmrHighSpeed,
 * CmrTemperature, SmcTemperature, SmcXMegaIn, SmcXMegaOut, ProLinkV4Di2Do4 and ProLinkIo8. The two
 * switches hold the same seven pairs, so translating out and back returns the starting member. A
 * value outside them, in either direction, throws CommunicationTranslatorException instead of
 * falling back to a module kind.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class ModuleTypeTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.ModuleType, ModuleTypeType>
    {
        /// <summary>
        /// Both directions use this one message, and it names neither the value nor the side it
        /// came from.
        /// </summary>
        private const string NotDefined = "Not defined module type";

        /// <summary>
        /// The service names split the business names at word boundaries, for example SmcXMegaIn
        /// becomes SMC_XMEGA_IN. Each case is still written out rather than derived from the names,
        /// so a new module kind needs a case in both switches.
        /// </summary>
        protected override ModuleTypeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.ModuleType value)
        {
            switch (value)
            {
                case Basics.Enumerations.ModuleType.CmrHighSpeed:
                    return ModuleTypeType.CMR_HIGH_SPEED;
                case Basics.Enumerations.ModuleType.CmrTemperature:
                    return ModuleTypeType.CMR_TEMPERATURE;
                case Basics.Enumerations.ModuleType.SmcTemperature:
                    return ModuleTypeType.SMC_TEMPERATURE;
                case Basics.Enumerations.ModuleType.SmcXMegaIn:
                    return ModuleTypeType.SMC_XMEGA_IN;
                case Basics.Enumerations.ModuleType.SmcXMegaOut:
                    return ModuleTypeType.SMC_XMEGA_OUT;
                case Basics.Enumerations.ModuleType.ProLinkV4Di2Do4:
                    return ModuleTypeType.PROLINK_V4_DI2_DO4;
                case Basics.Enumerations.ModuleType.ProLinkIo8:
                    return ModuleTypeType.PROLINK_IO8;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.ModuleType ServiceToBusiness(IEntityTranslatorService service, ModuleTypeType value)
        {
            switch (value)
            {
                case ModuleTypeType.CMR_HIGH_SPEED:
                    return Basics.Enumerations.ModuleType.CmrHighSpeed;
                case ModuleTypeType.CMR_TEMPERATURE:
                    return Basics.Enumerations.ModuleType.CmrTemperature;
                case ModuleTypeType.SMC_TEMPERATURE:
                    return Basics.Enumerations.ModuleType.SmcTemperature;
                case ModuleTypeType.SMC_XMEGA_IN:
                    return Basics.Enumerations.ModuleType.SmcXMegaIn;
                case ModuleTypeType.SMC_XMEGA_OUT:
                    return Basics.Enumerations.ModuleType.SmcXMegaOut;
                case ModuleTypeType.PROLINK_V4_DI2_DO4:
                    return Basics.Enumerations.ModuleType.ProLinkV4Di2Do4;
                case ModuleTypeType.PROLINK_IO8:
                    return Basics.Enumerations.ModuleType.ProLinkIo8;
                default:
                    // Any service value other than the seven items ends here, for example a number
                    // cast into ModuleTypeType.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
