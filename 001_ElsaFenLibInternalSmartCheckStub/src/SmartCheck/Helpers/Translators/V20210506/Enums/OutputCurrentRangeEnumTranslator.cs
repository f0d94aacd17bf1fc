/*
 * Converts analogue output current ranges between OutputCurrentRange and the service type
 * OutputCurrentRangeType. OutputCurrent0To20mA corresponds to Item0_20mA and OutputCurrent4To20mA
 * to Item4_20mA. Both switches hold the same two pairs in opposite directions. A range added to
 * only one switch converts in that direction and throws CommunicationTranslatorException in the
 * other.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// Translates the output current range representation
    /// </summary>
    public class OutputCurrentRangeEnumTranslator : EntityMapperTranslator<OutputCurrentRange, OutputCurrentRangeType>
    {
        /// <summary>
        /// Both default branches use this as the exception message.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        /// <inheritdoc />
        protected override OutputCurrentRangeType BusinessToService(IEntityTranslatorService service, OutputCurrentRange value)
        {
            // The names differ between the two sides, so each pair is spelled out; for example
            // OutputCurrent4To20mA becomes Item4_20mA.
            switch (value)
            {
                case OutputCurrentRange.OutputCurrent0To20mA:
                    return OutputCurrentRangeType.Item0_20mA;
                case OutputCurrentRange.OutputCurrent4To20mA:
                    return OutputCurrentRangeType.Item4_20mA;
                default:
                    // Reached by any value without a case, including an integer cast to the enum.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override OutputCurrentRange ServiceToBusiness(IEntityTranslatorService service, OutputCurrentRangeType value)
        {
            // Item4_20mA goes back to OutputCurrent4To20mA, so a round trip returns the starting
            // value.
            switch (value)
            {
                case OutputCurrentRangeType.Item0_20mA:
                    return OutputCurrentRange.OutputCurrent0To20mA;
                case OutputCurrentRangeType.Item4_20mA:
                    return OutputCurrentRange.OutputCurrent4To20mA;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
