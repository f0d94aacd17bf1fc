/*
 * Converts voltage range settings between InputVoltageRange and the service InputVoltageRangeType
 * in both directions, through the EntityMapperTranslator overrides. Each switch lists five ranges
 * that pair one to one, so every listed value survives a round trip, for example
 * InputVoltage0To24V to Item0_24V and back. Any unlisted value throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;
#pragma warning restore IDE1006 // Naming Styles

public class InputVoltageRangeEnumTranslator : EntityMapperTranslator<InputVoltageRange, InputVoltageRangeType>
{
    #region Constants

    private const string NotDefined = "Not defined voltage range";

    #endregion Constants

    #region CommunicationServiceTranslator Members

    /// <summary>
    /// Returns the service value for each of the five business ranges; a value outside them throws
    /// with NotDefined.
    /// </summary>
    protected override InputVoltageRangeType BusinessToService(IEntityTranslatorService service, InputVoltageRange value)
    {
        switch (value)
        {
            case InputVoltageRange.InputVoltage0To10V:   return InputVoltageRangeType.Item0_10V;
            case InputVoltageRange.InputVoltage0To24V:   return InputVoltageRangeType.Item0_24V;
            // The member names differ in form on the two sides (InputVoltage1V5 against Item1V5,
            // InputVoltageV5 against Item5V), so these cases alone fix the pairing, not names or
            // numeric values.
            case InputVoltageRange.InputVoltage1V5:    return InputVoltageRangeType.Item1V5;
            case InputVoltageRange.InputVoltageV5:      return InputVoltageRangeType.Item5V;
            case InputVoltageRange.InputVoltageV10:     return InputVoltageRangeType.Item10V;
            default:                            throw new CommunicationTranslatorException(NotDefined);
        }
    }

    /// <summary>
    /// Accepts only the five listed service ranges; any other InputVoltageRangeType throws with
    /// NotDefined.
    /// </summary>
    protected override InputVoltageRange ServiceToBusiness(IEntityTranslatorService service, InputVoltageRangeType value)
    {
        switch (value)
        {
            case InputVoltageRangeType.Item0_10V:   return InputVoltageRange.InputVoltage0To10V;
            case InputVoltageRangeType.Item0_24V:   return InputVoltageRange.InputVoltage0To24V;
            // Reverses the pairing above. Item1V5 must map back to InputVoltage1V5 for the round
            // trip to hold, so a change to one switch needs the matching change in the other.
            case InputVoltageRangeType.Item1V5:     return InputVoltageRange.InputVoltage1V5;
            case InputVoltageRangeType.Item5V:      return InputVoltageRange.InputVoltageV5;
            case InputVoltageRangeType.Item10V:     return InputVoltageRange.InputVoltageV10;
            default:                                throw new CommunicationTranslatorException(NotDefined);
        }
    }

    #endregion CommunicationServiceTranslator Members
}
