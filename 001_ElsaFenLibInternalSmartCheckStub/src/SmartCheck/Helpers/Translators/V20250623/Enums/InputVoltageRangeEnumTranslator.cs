/*
 * Translates voltage input ranges between the business InputVoltageRange enum and the service
 * InputVoltageRangeType enum. Five pairs are mapped with the same pairing in both directions, so
 * any named value survives a round trip. Values outside them throw
 * CommunicationTranslatorException in either direction.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class InputVoltageRangeEnumTranslator : EntityMapperTranslator<InputVoltageRange, InputVoltageRangeType>
    {
        private const string NotDefined = "Not defined voltage range";

        protected override InputVoltageRangeType BusinessToService(IEntityTranslatorService service, InputVoltageRange value)
        {
            switch (value)
            {
                // Ranges that start at 0 map to Item0_NV, e.g. InputVoltage0To10V to Item0_10V.
                // The remaining three map by name with the number placed ahead of the V, so
                // InputVoltageV5 becomes Item5V and InputVoltage1V5 becomes Item1V5.
                case InputVoltageRange.InputVoltage0To10V:
                    return InputVoltageRangeType.Item0_10V;
                case InputVoltageRange.InputVoltage0To24V:
                    return InputVoltageRangeType.Item0_24V;
                case InputVoltageRange.InputVoltage1V5:
                    return InputVoltageRangeType.Item1V5;
                case InputVoltageRange.InputVoltageV5:
                    return InputVoltageRangeType.Item5V;
                case InputVoltageRange.InputVoltageV10:
                    return InputVoltageRangeType.Item10V;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override InputVoltageRange ServiceToBusiness(IEntityTranslatorService service, InputVoltageRangeType value)
        {
            switch (value)
            {
                // Each case here undoes the matching case in BusinessToService. If one pairing
                // changes without the other, a value comes back as a different range after a round
                // trip.
                case InputVoltageRangeType.Item0_10V:
                    return InputVoltageRange.InputVoltage0To10V;
                case InputVoltageRangeType.Item0_24V:
                    return InputVoltageRange.InputVoltage0To24V;
                case InputVoltageRangeType.Item1V5:
                    return InputVoltageRange.InputVoltage1V5;
                case InputVoltageRangeType.Item5V:
                    return InputVoltageRange.InputVoltageV5;
                case InputVoltageRangeType.Item10V:
                    return InputVoltageRange.InputVoltageV10;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
