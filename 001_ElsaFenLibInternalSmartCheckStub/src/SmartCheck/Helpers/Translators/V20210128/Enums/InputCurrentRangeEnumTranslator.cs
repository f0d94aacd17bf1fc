/*
 * Converts the input current range between Basics.Enumerations.InputCurrentRange and
 * InputCurrentRangeType, with one switch per direction over the same two pairs. For example,
 * InputCurrentRange4To20mA becomes Item4_20mA, and Item4_20mA comes back as
 * InputCurrentRange4To20mA. Any other value throws CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    public class InputCurrentRangeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.InputCurrentRange, InputCurrentRangeType>
    {
        private const string NotDefined = "Not defined input current range";

        protected override InputCurrentRangeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.InputCurrentRange value)
        {
            switch (value)
            {
                case Basics.Enumerations.InputCurrentRange.InputCurrentRange0To20mA:
                    return InputCurrentRangeType.Item0_20mA;
                case Basics.Enumerations.InputCurrentRange.InputCurrentRange4To20mA:
                    return InputCurrentRangeType.Item4_20mA;
                // Only the two ranges above are accepted. An undefined value cast to the enum
                // lands here and throws rather than being mapped to either range.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.InputCurrentRange ServiceToBusiness(IEntityTranslatorService service, InputCurrentRangeType value)
        {
            switch (value)
            {
                case InputCurrentRangeType.Item0_20mA:
                    return Basics.Enumerations.InputCurrentRange.InputCurrentRange0To20mA;
                case InputCurrentRangeType.Item4_20mA:
                    return Basics.Enumerations.InputCurrentRange.InputCurrentRange4To20mA;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
