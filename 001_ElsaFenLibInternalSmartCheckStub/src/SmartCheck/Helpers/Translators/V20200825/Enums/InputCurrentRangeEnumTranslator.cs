/*
 * Translates the input current range setting between the business enumeration and the service
 * enumeration, pairing the 0 to 20 mA and 4 to 20 mA ranges in each direction. Both methods are
 * switches with no shared state, and both throw a CommunicationTranslatorException on any unlisted
 * value.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class InputCurrentRangeEnumTranslator : EntityMapperTranslator<InputCurrentRange, InputCurrentRangeType>
    {
        private const string NotDefined = "Not defined input current range";

        /// <summary>
        /// InputCurrentRange4To20mA maps to Item4_20mA, and the service parameter plays no part.
        /// </summary>
        protected override InputCurrentRangeType BusinessToService(IEntityTranslatorService service, InputCurrentRange value)
        {
            switch (value)
            {
                case InputCurrentRange.InputCurrentRange0To20mA:
                    return InputCurrentRangeType.Item0_20mA;
                case InputCurrentRange.InputCurrentRange4To20mA:
                    return InputCurrentRangeType.Item4_20mA;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Only the two ranges are accepted, so a service value beyond them stops translation with
        /// the NotDefined message instead of defaulting.
        /// </summary>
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
