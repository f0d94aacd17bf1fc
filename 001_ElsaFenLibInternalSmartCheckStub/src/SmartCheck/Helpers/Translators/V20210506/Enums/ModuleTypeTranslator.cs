/*
 * Converts ModuleType values to and from the service-side ModuleTypeType enum, which spells the
 * same nine module kinds in upper snake case. For example, CmrHighSpeed becomes CMR_HIGH_SPEED and
 * ProLinkV4Di2Do4 becomes PROLINK_V4_DI2_DO4. The two switches are exact mirrors, so every listed
 * value comes back unchanged after a round trip. Anything outside the nine raises
 * CommunicationTranslatorException in either direction.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using SC = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class ModuleTypeTranslator : EntityMapperTranslator<ModuleType, SC.ModuleTypeType>
    {
        /// <summary>
        /// Message for the exception that both default branches throw.
        /// </summary>
        private const string NotDefined = "Not defined module type";

        protected override SC.ModuleTypeType BusinessToService(IEntityTranslatorService service, ModuleType value)
        {
            switch (value)
            {
                // Each case pairs values by name. A module kind added on one side needs a case in
                // both switches, or that value throws in the direction that lacks the case.
                case ModuleType.CmrHighSpeed:
                    return SC.ModuleTypeType.CMR_HIGH_SPEED;
                case ModuleType.CmrTemperature:
                    return SC.ModuleTypeType.CMR_TEMPERATURE;
                case ModuleType.SmcTemperature:
                    return SC.ModuleTypeType.SMC_TEMPERATURE;
                case ModuleType.SmcXMegaIn:
                    return SC.ModuleTypeType.SMC_XMEGA_IN;
                case ModuleType.SmcXMegaOut:
                    return SC.ModuleTypeType.SMC_XMEGA_OUT;
                case ModuleType.ProLinkV4Di2Do4:
                    return SC.ModuleTypeType.PROLINK_V4_DI2_DO4;
                case ModuleType.ProLinkDi4Ai4:
                    return SC.ModuleTypeType.PROLINK_DI4_AI4;
                case ModuleType.ProLinkDo4Ao4:
                    return SC.ModuleTypeType.PROLINK_DO4_AO4;
                case ModuleType.ProLinkIo8:
                    return SC.ModuleTypeType.PROLINK_IO8;
                // Unmatched values, including integers cast to ModuleType, end here and do not
                // produce a module type.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override ModuleType ServiceToBusiness(IEntityTranslatorService service, SC.ModuleTypeType value)
        {
            switch (value)
            {
                // Inverse of the table above, case for case; keeping the two switches in step is
                // what keeps round trips lossless.
                case SC.ModuleTypeType.CMR_HIGH_SPEED:
                    return ModuleType.CmrHighSpeed;
                case SC.ModuleTypeType.CMR_TEMPERATURE:
                    return ModuleType.CmrTemperature;
                case SC.ModuleTypeType.SMC_TEMPERATURE:
                    return ModuleType.SmcTemperature;
                case SC.ModuleTypeType.SMC_XMEGA_IN:
                    return ModuleType.SmcXMegaIn;
                case SC.ModuleTypeType.SMC_XMEGA_OUT:
                    return ModuleType.SmcXMegaOut;
                case SC.ModuleTypeType.PROLINK_V4_DI2_DO4:
                    return ModuleType.ProLinkV4Di2Do4;
                case SC.ModuleTypeType.PROLINK_DI4_AI4:
                    return ModuleType.ProLinkDi4Ai4;
                case SC.ModuleTypeType.PROLINK_DO4_AO4:
                    return ModuleType.ProLinkDo4Ao4;
                case SC.ModuleTypeType.PROLINK_IO8:
                    return ModuleType.ProLinkIo8;
                // Same guard for service values that have no ModuleType partner.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
