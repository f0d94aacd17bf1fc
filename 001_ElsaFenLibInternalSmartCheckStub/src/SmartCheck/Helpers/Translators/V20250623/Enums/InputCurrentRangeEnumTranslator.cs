/*
 * Maps the two current input ranges, 0 to 20 mA and 4 to 20 mA, between the business
 * InputCurrentRange enum and the service InputCurrentRangeType enum. Each direction is the inverse
 * of the other, and unknown values are rejected.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class InputCurrentRangeEnumTranslator : EntityMapperTranslator<InputCurrentRange, InputCurrentRangeType>
    {
        private const string NotDefined = "Not defined input current range";

        protected override InputCurrentRangeType BusinessToService(IEntityTranslatorService service, InputCurrentRange value)
        {
            switch (value)
            {
                // Service member names carry the range as Item followed by the bounds joined with
                // an underscore, so InputCurrentRange0To20mA becomes Item0_20mA.
                case InputCurrentRange.InputCurrentRange0To20mA:
                    return InputCurrentRangeType.Item0_20mA;
                case InputCurrentRange.InputCurrentRange4To20mA:
                    return InputCurrentRangeType.Item4_20mA;
                // Throws for any value outside the two named ranges instead of substituting one of
                // them.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override InputCurrentRange ServiceToBusiness(IEntityTranslatorService service, InputCurrentRangeType value)
        {
            switch (value)
            {
                case InputCurrentRangeType.Item0_20mA:
                    return InputCurrentRange.InputCurrentRange0To20mA;
                case InputCurrentRangeType.Item4_20mA:
                    return InputCurrentRange.InputCurrentRange4To20mA;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
