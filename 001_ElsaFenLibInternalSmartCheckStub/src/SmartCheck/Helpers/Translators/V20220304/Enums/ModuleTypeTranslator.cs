/*
 * Translates hardware module types between the business ModuleType enumeration and the service
 * ModuleTypeType, by overriding both conversion directions of EntityMapperTranslator. The using
 * alias binds the name ModuleType to the type in the Enumerations namespace. Nine module kinds are
 * paired one to one in the two switches, so every listed value round-trips, for example ProLinkIo8
 * to PROLINK_IO8 and back. Anything outside those nine throws CommunicationTranslatorException
 * with NotDefined.
 */
using ModuleType = ElsaFen.LibInternal.Basics.Enumerations.ModuleType;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;
#pragma warning restore IDE1006 // Naming Styles

public class ModuleTypeTranslator : EntityMapperTranslator<ModuleType, ModuleTypeType>
{
    #region Constants

    private const string NotDefined = "Not defined module type";

    #endregion Constants

    #region CommunicationServiceTranslator Members

    /// <summary>
    /// Each business module kind maps to the upper-case service member of the same kind. A
    /// ModuleType value not listed here throws rather than being sent.
    /// </summary>
    protected override ModuleTypeType BusinessToService(IEntityTranslatorService service, ModuleType value)
    {
        switch (value)
        {
            case ModuleType.CmrHighSpeed: return ModuleTypeType.CMR_HIGH_SPEED;
            case ModuleType.CmrTemperature: return ModuleTypeType.CMR_TEMPERATURE;
            case ModuleType.SmcTemperature: return ModuleTypeType.SMC_TEMPERATURE;
            case ModuleType.SmcXMegaIn: return ModuleTypeType.SMC_XMEGA_IN;
            case ModuleType.SmcXMegaOut: return ModuleTypeType.SMC_XMEGA_OUT;
            // ProLinkV4Di2Do4 pairs with PROLINK_V4_DI2_DO4; the remaining ProLink cases follow
            // the same name-for-name pattern.
            case ModuleType.ProLinkV4Di2Do4: return ModuleTypeType.PROLINK_V4_DI2_DO4;
            case ModuleType.ProLinkDi4Ai4: return ModuleTypeType.PROLINK_DI4_AI4;
            case ModuleType.ProLinkDo4Ao4: return ModuleTypeType.PROLINK_DO4_AO4;
            case ModuleType.ProLinkIo8: return ModuleTypeType.PROLINK_IO8;
            default: throw new CommunicationTranslatorException(NotDefined);
        }
    }

    /// <summary>
    /// Reverses BusinessToService over the same nine pairs, and an unknown ModuleTypeType throws.
    /// Adding a module kind therefore needs a case in both switches to keep round trips working.
    /// </summary>
    protected override ModuleType ServiceToBusiness(IEntityTranslatorService service, ModuleTypeType value)
    {
        switch (value)
        {
            case ModuleTypeType.CMR_HIGH_SPEED: return ModuleType.CmrHighSpeed;
            case ModuleTypeType.CMR_TEMPERATURE: return ModuleType.CmrTemperature;
            case ModuleTypeType.SMC_TEMPERATURE: return ModuleType.SmcTemperature;
            case ModuleTypeType.SMC_XMEGA_IN: return ModuleType.SmcXMegaIn;
            case ModuleTypeType.SMC_XMEGA_OUT: return ModuleType.SmcXMegaOut;
            case ModuleTypeType.PROLINK_V4_DI2_DO4: return ModuleType.ProLinkV4Di2Do4;
            case ModuleTypeType.PROLINK_DI4_AI4: return ModuleType.ProLinkDi4Ai4;
            case ModuleTypeType.PROLINK_DO4_AO4: return ModuleType.ProLinkDo4Ao4;
            case ModuleTypeType.PROLINK_IO8: return ModuleType.ProLinkIo8;
            default: throw new CommunicationTranslatorException(NotDefined);
        }
    }

    #endregion CommunicationServiceTranslator Members
}
