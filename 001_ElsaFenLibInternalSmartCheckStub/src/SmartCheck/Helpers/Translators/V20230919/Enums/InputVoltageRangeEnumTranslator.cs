/*
 * Translates input voltage ranges between the library's InputVoltageRange enumeration and the
 * SmartCheckV20230919 InputVoltageRangeType enumeration. The two overrides of the
 * EntityMapperTranslator base hold five matching pairs. They cover 0To10V, 0To24V and the three
 * members named InputVoltage1V5, InputVoltageV5 and InputVoltageV10. Both directions throw
 * CommunicationTranslatorException for any value outside those pairs.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class InputVoltageRangeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.InputVoltageRange,
                                                                 SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType>
    {
        /// <summary>
        /// Message for the exception thrown from either direction's default branch.
        /// </summary>
        private const string NotDefined = "Not defined voltage range";

        protected override SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType BusinessToService(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            Basics.Enumerations.InputVoltageRange value)
        {
            // Library to service. Member names take different forms in the two enums; for example,
            // InputVoltageV5 maps to Item5V and InputVoltageV10 maps to Item10V. The pairing is
            // therefore fixed by these cases, not by matching names.
            switch (value)
            {
                case Basics.Enumerations.InputVoltageRange.InputVoltage0To10V:
                    return SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType.Item0_10V;

                case Basics.Enumerations.InputVoltageRange.InputVoltage0To24V:
                    return SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType.Item0_24V;

                case Basics.Enumerations.InputVoltageRange.InputVoltage1V5:
                    return SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType.Item1V5;

                case Basics.Enumerations.InputVoltageRange.InputVoltageV5:
                    return SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType.Item5V;

                case Basics.Enumerations.InputVoltageRange.InputVoltageV10:
                    return SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType.Item10V;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.InputVoltageRange ServiceToBusiness(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType value)
        {
            // Service to library, pairing the same five members as BusinessToService in reverse;
            // for example, Item1V5 yields InputVoltage1V5. Any new service member needs a case
            // here, or reading it will throw.
            switch (value)
            {
                case SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType.Item0_10V:
                    return Basics.Enumerations.InputVoltageRange.InputVoltage0To10V;

                case SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType.Item0_24V:
                    return Basics.Enumerations.InputVoltageRange.InputVoltage0To24V;

                case SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType.Item1V5:
                    return Basics.Enumerations.InputVoltageRange.InputVoltage1V5;

                case SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType.Item5V:
                    return Basics.Enumerations.InputVoltageRange.InputVoltageV5;

                case SmartCheckStub.SmartCheckV20230919.InputVoltageRangeType.Item10V:
                    return Basics.Enumerations.InputVoltageRange.InputVoltageV10;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
