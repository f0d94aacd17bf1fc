/*
 * Converts the output current range between OutputCurrentRange and the service-side
 * OutputCurrentRangeType. Only the 0–20 mA and 4–20 mA ranges have cases, and they map to each
 * other in both directions. Anything else throws a CommunicationTranslatorException with
 * NotDefined. A new range therefore needs a case in both switches before it can be translated
 * either way.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// [Data Transfer Object] Translator implementation, which translates an instance of OutputCurrentRange.
    /// </summary>
    public class OutputCurrentRangeEnumTranslator : EntityMapperTranslator<OutputCurrentRange, OutputCurrentRangeType>
    {

        private const string NotDefined = "Not defined output current range";

        /// <summary>
        /// For example, OutputCurrent4To20mA becomes Item4_20mA, and ServiceToBusiness turns
        /// Item4_20mA back into OutputCurrent4To20mA.
        /// </summary>
        protected override OutputCurrentRangeType BusinessToService(IEntityTranslatorService service, OutputCurrentRange value)
        {
            switch (value)
            {
                case OutputCurrentRange.OutputCurrent0To20mA: return OutputCurrentRangeType.Item0_20mA;
                case OutputCurrentRange.OutputCurrent4To20mA: return OutputCurrentRangeType.Item4_20mA;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override OutputCurrentRange ServiceToBusiness(IEntityTranslatorService service, OutputCurrentRangeType value)
        {
            switch (value)
            {
                case OutputCurrentRangeType.Item0_20mA: return OutputCurrentRange.OutputCurrent0To20mA;
                case OutputCurrentRangeType.Item4_20mA: return OutputCurrentRange.OutputCurrent4To20mA;
                // A value matching neither range is not coerced to the nearest one; it throws.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

    }
}
