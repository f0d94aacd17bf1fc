/*
 * Translates analogue input current ranges between the library's InputCurrentRange enumeration and
 * the SmartCheckV20230919 InputCurrentRangeType enumeration. Both overrides of the
 * EntityMapperTranslator base switch over the same two pairs, 0–20 mA and 4–20 mA. Any other value
 * throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class InputCurrentRangeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.InputCurrentRange,
                                                                 SmartCheckStub.SmartCheckV20230919.InputCurrentRangeType>
    {
        /// <summary>
        /// Message used by the default branches of both methods.
        /// </summary>
        private const string NotDefined = "Not defined input current range";

        protected override SmartCheckStub.SmartCheckV20230919.InputCurrentRangeType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, Basics.Enumerations.InputCurrentRange value)
        {
            // Library to service: InputCurrentRange0To20mA becomes Item0_20mA and
            // InputCurrentRange4To20mA becomes Item4_20mA. No other value has a case, so no
            // fallback range is ever chosen.
            switch (value)
            {
                case Basics.Enumerations.InputCurrentRange.InputCurrentRange0To20mA:
                    return SmartCheckStub.SmartCheckV20230919.InputCurrentRangeType.Item0_20mA;

                case Basics.Enumerations.InputCurrentRange.InputCurrentRange4To20mA:
                    return SmartCheckStub.SmartCheckV20230919.InputCurrentRangeType.Item4_20mA;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.InputCurrentRange ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckStub.SmartCheckV20230919.InputCurrentRangeType value)
        {
            // Service to library, the exact inverse of BusinessToService, so a range sent out and
            // read back keeps its value. An unmapped value throws.
            switch (value)
            {
                case SmartCheckStub.SmartCheckV20230919.InputCurrentRangeType.Item0_20mA:
                    return Basics.Enumerations.InputCurrentRange.InputCurrentRange0To20mA;

                case SmartCheckStub.SmartCheckV20230919.InputCurrentRangeType.Item4_20mA:
                    return Basics.Enumerations.InputCurrentRange.InputCurrentRange4To20mA;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
