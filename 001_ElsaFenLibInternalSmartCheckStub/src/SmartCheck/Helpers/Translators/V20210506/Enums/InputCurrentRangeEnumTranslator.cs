/*
 * Translates the current input range between the business InputCurrentRange enumeration and the
 * service InputCurrentRangeType. It pairs the 0 to 20 mA and 4 to 20 mA ranges in both directions
 * and throws CommunicationTranslatorException for any other value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class InputCurrentRangeEnumTranslator : EntityMapperTranslator<InputCurrentRange, SmartCheckV20210506.InputCurrentRangeType>
    {
        private const string NotDefined = "Not defined input current range";

        protected override SmartCheckV20210506.InputCurrentRangeType BusinessToService(IEntityTranslatorService service, InputCurrentRange value)
        {
            switch (value)
            {
                // The service member names carry an Item prefix because a C# identifier cannot
                // begin with a digit; the business name for the same range is
                // InputCurrentRange0To20mA.
                case InputCurrentRange.InputCurrentRange0To20mA:
                    return SmartCheckV20210506.InputCurrentRangeType.Item0_20mA;

                case InputCurrentRange.InputCurrentRange4To20mA:
                    return SmartCheckV20210506.InputCurrentRangeType.Item4_20mA;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override InputCurrentRange ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.InputCurrentRangeType value)
        {
            switch (value)
            {
                case SmartCheckV20210506.InputCurrentRangeType.Item0_20mA:
                    return InputCurrentRange.InputCurrentRange0To20mA;

                case SmartCheckV20210506.InputCurrentRangeType.Item4_20mA:
                    return InputCurrentRange.InputCurrentRange4To20mA;

                // No range is assumed for an unmatched service value; it throws instead.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
