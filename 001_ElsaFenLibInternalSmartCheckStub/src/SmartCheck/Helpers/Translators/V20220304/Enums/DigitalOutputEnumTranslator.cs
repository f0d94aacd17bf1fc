/*
 * Converts between the DigitalOutput enumeration and the service DigitalOutputTypeType in both
 * directions, by overriding the two conversion methods of EntityMapperTranslator. The two switches
 * mirror each other, so PreAlarm becomes prealarm and prealarm becomes PreAlarm again. Any value
 * outside the two listed members throws.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;
#pragma warning restore IDE1006 // Naming Styles

public class DigitalOutputEnumTranslator : EntityMapperTranslator<DigitalOutput, DigitalOutputTypeType>
{
    #region Constants

    /// <summary>
    /// Message carried by the exception that either direction throws when a value has no listed
    /// counterpart.
    /// </summary>
    private const string NotDefined = "Not defined output type";

    #endregion Constants

    #region CommunicationServiceTranslator Members

    /// <summary>
    /// Only PreAlarm and MainAlarm map; anything else, such as a value cast from an unlisted
    /// integer, falls to default and throws CommunicationTranslatorException.
    /// </summary>
    protected override DigitalOutputTypeType BusinessToService(IEntityTranslatorService service, DigitalOutput value)
    {
        switch (value)
        {
            case DigitalOutput.PreAlarm: return DigitalOutputTypeType.prealarm;
            case DigitalOutput.MainAlarm: return DigitalOutputTypeType.mainalarm;
            default: throw new CommunicationTranslatorException(NotDefined);
        }
    }

    protected override DigitalOutput ServiceToBusiness(IEntityTranslatorService service, DigitalOutputTypeType value)
    {
        switch (value)
        {
            case DigitalOutputTypeType.prealarm: return DigitalOutput.PreAlarm;
            case DigitalOutputTypeType.mainalarm: return DigitalOutput.MainAlarm;
            default: throw new CommunicationTranslatorException(NotDefined);
        }
    }

    #endregion CommunicationServiceTranslator Members
}
