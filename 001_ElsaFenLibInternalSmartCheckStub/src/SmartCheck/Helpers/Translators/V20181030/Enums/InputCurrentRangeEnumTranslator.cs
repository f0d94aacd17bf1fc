/*
 * Maps the two InputCurrentRange members to InputCurrentRangeType and back:
 * InputCurrentRange0To20mA pairs with Item0_20mA, and InputCurrentRange4To20mA pairs with
 * Item4_20mA. Both overrides are switches that ignore the service argument and throw a
 * CommunicationTranslatorException for any unlisted value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class InputCurrentRangeEnumTranslator : EntityMapperTranslator<InputCurrentRange, InputCurrentRangeType>
    {
        private const string NotDefined = "Not defined input current range";

        /// <summary>
        /// Each case keeps the same range bounds in both names, for example 4To20mA becomes
        /// Item4_20mA and not Item0_20mA.
        /// </summary>
        protected override InputCurrentRangeType BusinessToService(IEntityTranslatorService service, InputCurrentRange value)
        {
            switch (value)
            {
                case InputCurrentRange.InputCurrentRange0To20mA:
                    return InputCurrentRangeType.Item0_20mA;
                case InputCurrentRange.InputCurrentRange4To20mA:
                    return InputCurrentRangeType.Item4_20mA;
            }
            // Any other InputCurrentRange value, such as an integer cast that names no member,
            // fails here.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override InputCurrentRange ServiceToBusiness(IEntityTranslatorService service, InputCurrentRangeType value)
        {
            switch (value)
            {
                case InputCurrentRangeType.Item0_20mA:
                    return InputCurrentRange.InputCurrentRange0To20mA;
                case InputCurrentRangeType.Item4_20mA:
                    return InputCurrentRange.InputCurrentRange4To20mA;
            }
            // The same message covers an unlisted InputCurrentRangeType.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
