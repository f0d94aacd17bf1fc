/*
 * Converts the output voltage range between OutputVoltageRange and the service-side
 * OutputVoltageRangeType, where only the 0–10 V range has a mapping. Each direction is a single
 * equality test: the one known member maps to its counterpart, and every other value throws a
 * CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// [Data Transfer Object] Translator implementation, which translates an instance of OutputVoltageRange.
    /// </summary>
    public class OutputVoltageRangeEnumTranslator : EntityMapperTranslator<OutputVoltageRange, OutputVoltageRangeType>
    {

        private const string NotDefined = "Not defined output voltage range";

        protected override OutputVoltageRangeType BusinessToService(IEntityTranslatorService service, OutputVoltageRange value)
        {
            // Only OutputVoltage0To10V passes. Any other value, including one cast from an
            // integer, falls through to the throw below.
            if (value == OutputVoltageRange.OutputVoltage0To10V) return OutputVoltageRangeType.Item0_10V;
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override OutputVoltageRange ServiceToBusiness(IEntityTranslatorService service, OutputVoltageRangeType value)
        {
            // Item0_10V goes back to OutputVoltage0To10V, so a round trip returns the value it
            // started from.
            if (value == OutputVoltageRangeType.Item0_10V) return OutputVoltageRange.OutputVoltage0To10V;
            throw new CommunicationTranslatorException(NotDefined);
        }

    }
}
