/*
 * Translates input current range settings between the business InputCurrentRange enumeration and
 * the service InputCurrentRangeType, by overriding both conversion directions of
 * EntityMapperTranslator. The two members map one to one, so InputCurrentRange4To20mA goes out as
 * Item4_20mA and comes back unchanged. Any other value throws.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;
#pragma warning restore IDE1006 // Naming Styles

public class InputCurrentRangeEnumTranslator : EntityMapperTranslator<InputCurrentRange, InputCurrentRangeType>
{
    #region Constants

    private const string NotDefined = "Not defined input current range";

    #endregion Constants

    #region CommunicationServiceTranslator Members

    /// <summary>
    /// Both listed members have a service counterpart. Any other value throws
    /// CommunicationTranslatorException with the NotDefined text, so callers get an exception
    /// rather than a default.
    /// </summary>
    protected override InputCurrentRangeType BusinessToService(IEntityTranslatorService service, InputCurrentRange value)
    {
        switch (value)
        {
            case InputCurrentRange.InputCurrentRange0To20mA:   return InputCurrentRangeType.Item0_20mA;
            case InputCurrentRange.InputCurrentRange4To20mA:   return InputCurrentRangeType.Item4_20mA;
            default:                            throw new CommunicationTranslatorException(NotDefined);
        }
    }

    /// <summary>
    /// Mirror of BusinessToService, so Item0_20mA and Item4_20mA are the only service values
    /// accepted; any other throws.
    /// </summary>
    protected override InputCurrentRange ServiceToBusiness(IEntityTranslatorService service, InputCurrentRangeType value)
    {
        switch (value)
        {
            case InputCurrentRangeType.Item0_20mA:  return InputCurrentRange.InputCurrentRange0To20mA;
            case InputCurrentRangeType.Item4_20mA:  return InputCurrentRange.InputCurrentRange4To20mA;
            default:                                throw new CommunicationTranslatorException(NotDefined);
        }
    }

    #endregion CommunicationServiceTranslator Members
}
