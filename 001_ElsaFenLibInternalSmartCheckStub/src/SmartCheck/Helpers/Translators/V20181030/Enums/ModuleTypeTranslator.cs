/*
 * Translates SMC and CMR module kinds and ProLink I/O module kinds between the business ModuleType
 * enum and the SmartCheckV20181030 ModuleTypeType contract enum. Each of the eight business
 * members has exactly one contract counterpart, and ServiceToBusiness reverses BusinessToService
 * case for case, so any listed value survives a round trip unchanged. Values outside the eight
 * throw CommunicationTranslatorException in either direction. Adding a module kind to one enum
 * without adding both cases here therefore makes translation of that kind fail.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
#line hidden
    public class ModuleTypeTranslator : EntityMapperTranslator<ModuleType, SmartCheckV20181030.ModuleTypeType>
    {
        private const string NotDefined = @"Not defined module type";

        /// <summary>
        /// Only the spelling changes between the enums, because the contract uses upper snake case;
        /// for example ProLinkV4Di2Do4 becomes PROLINK_V4_DI2_DO4.
        /// </summary>
        protected override SmartCheckV20181030.ModuleTypeType BusinessToService(IEntityTranslatorService service, ModuleType value)
        {
            switch (value)
            {
                case ModuleType.CmrHighSpeed:
                    return SmartCheckV20181030.ModuleTypeType.CMR_HIGH_SPEED;

                case ModuleType.CmrTemperature:
                    return SmartCheckV20181030.ModuleTypeType.CMR_TEMPERATURE;

                case ModuleType.SmcTemperature:
                    return SmartCheckV20181030.ModuleTypeType.SMC_TEMPERATURE;

                case ModuleType.SmcXMegaIn:
                    return SmartCheckV20181030.ModuleTypeType.SMC_XMEGA_IN;

                case ModuleType.SmcXMegaOut:
                    return SmartCheckV20181030.ModuleTypeType.SMC_XMEGA_OUT;

                // Only this ProLink member carries the V4 marker, on both sides, and each of the
                // three ProLink members maps to its own contract member. The pairing must keep
                // them apart.
                case ModuleType.ProLinkV4Di2Do4:
                    return SmartCheckV20181030.ModuleTypeType.PROLINK_V4_DI2_DO4;

                case ModuleType.ProLinkDi4Ai4:
                    return SmartCheckV20181030.ModuleTypeType.PROLINK_DI4_AI4;

                case ModuleType.ProLinkDo4Ao4:
                    return SmartCheckV20181030.ModuleTypeType.PROLINK_DO4_AO4;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

        /// <summary>
        /// Reverse mapping. The default throws rather than picking a module, so an unknown contract
        /// value stops the translation instead of producing the wrong module.
        /// </summary>
        protected override ModuleType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20181030.ModuleTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20181030.ModuleTypeType.CMR_HIGH_SPEED:
                    return ModuleType.CmrHighSpeed;

                case SmartCheckV20181030.ModuleTypeType.CMR_TEMPERATURE:
                    return ModuleType.CmrTemperature;

                case SmartCheckV20181030.ModuleTypeType.SMC_TEMPERATURE:
                    return ModuleType.SmcTemperature;

                case SmartCheckV20181030.ModuleTypeType.SMC_XMEGA_IN:
                    return ModuleType.SmcXMegaIn;

                case SmartCheckV20181030.ModuleTypeType.SMC_XMEGA_OUT:
                    return ModuleType.SmcXMegaOut;

                case SmartCheckV20181030.ModuleTypeType.PROLINK_V4_DI2_DO4:
                    return ModuleType.ProLinkV4Di2Do4;

                case SmartCheckV20181030.ModuleTypeType.PROLINK_DI4_AI4:
                    return ModuleType.ProLinkDi4Ai4;

                case SmartCheckV20181030.ModuleTypeType.PROLINK_DO4_AO4:
                    return ModuleType.ProLinkDo4Ao4;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

    }
}
