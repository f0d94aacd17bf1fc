/*
 * Maps input voltage ranges between Basics.Enumerations.InputVoltageRange and the service's
 * InputVoltageRangeType through two mirror-image switches over five pairs. The member names differ
 * in form between the two types, so each pair is spelled out case by case. Any value not among the
 * five throws CommunicationTranslatorException with NotDefined, in either direction.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    public class InputVoltageRangeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.InputVoltageRange, InputVoltageRangeType>
    {
        private const string NotDefined = "Not defined voltage range";

        protected override InputVoltageRangeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.InputVoltageRange value)
        {
            switch (value)
            {
                case Basics.Enumerations.InputVoltageRange.InputVoltage0To10V:
                    return InputVoltageRangeType.Item0_10V;
                case Basics.Enumerations.InputVoltageRange.InputVoltage0To24V:
                    return InputVoltageRangeType.Item0_24V;
                case Basics.Enumerations.InputVoltageRange.InputVoltage1V5:
                    return InputVoltageRangeType.Item1V5;
                // The names change form in this pair: InputVoltageV5 becomes Item5V here, and the
                // reverse switch turns Item5V back into InputVoltageV5, so the round trip is
                // exact.
                case Basics.Enumerations.InputVoltageRange.InputVoltageV5:
                    return InputVoltageRangeType.Item5V;
                case Basics.Enumerations.InputVoltageRange.InputVoltageV10:
                    return InputVoltageRangeType.Item10V;
                // A business value outside the five ranges throws here instead of being given a
                // range. This includes an integer cast to the enum that names no member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.InputVoltageRange ServiceToBusiness(IEntityTranslatorService service, InputVoltageRangeType value)
        {
            switch (value)
            {
                case InputVoltageRangeType.Item0_10V:
                    return Basics.Enumerations.InputVoltageRange.InputVoltage0To10V;
                case InputVoltageRangeType.Item0_24V:
                    return Basics.Enumerations.InputVoltageRange.InputVoltage0To24V;
                case InputVoltageRangeType.Item1V5:
                    return Basics.Enumerations.InputVoltageRange.InputVoltage1V5;
                case InputVoltageRangeType.Item5V:
                    return Basics.Enumerations.InputVoltageRange.InputVoltageV5;
                case InputVoltageRangeType.Item10V:
                    return Basics.Enumerations.InputVoltageRange.InputVoltageV10;
                // This mirrors the business-side default: an unlisted InputVoltageRangeType value
                // throws rather than falling back to a range.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
