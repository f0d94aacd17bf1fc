/*
 * Converts the output voltage range between the business OutputVoltageRange enum and the service
 * OutputVoltageRangeType. Only one pair is handled in each direction: OutputVoltage0To10V with
 * Item0_10V.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class OutputVoltageRangeEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.OutputVoltageRange, OutputVoltageRangeType>
    {
        private const string NotDefined = "Not defined output voltage range";

        protected override OutputVoltageRangeType BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.OutputVoltageRange value)
        {
            switch (value)
            {
                // This is the only accepted value, so every other business value falls to the
                // default branch.
                case ElsaFen.LibInternal.Basics.Enumerations.OutputVoltageRange.OutputVoltage0To10V:
                    return OutputVoltageRangeType.Item0_10V;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override ElsaFen.LibInternal.Basics.Enumerations.OutputVoltageRange ServiceToBusiness(IEntityTranslatorService service, OutputVoltageRangeType value)
        {
            switch (value)
            {
                case OutputVoltageRangeType.Item0_10V:
                    return ElsaFen.LibInternal.Basics.Enumerations.OutputVoltageRange.OutputVoltage0To10V;
                
                default:
                    // Any service value other than Item0_10V throws
                    // CommunicationTranslatorException. Supporting another range means adding a
                    // case here and in BusinessToService.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
