/*
 * Converts the output current range between OutputCurrentRange and the service
 * OutputCurrentRangeType, pairing the 0 to 20 mA and 4 to 20 mA members in both directions. Values
 * are matched member to member, not derived from the numbers in their names. Any other value
 * throws CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class OutputCurrentRangeEnumTranslator : EntityMapperTranslator<OutputCurrentRange, OutputCurrentRangeType>
    {
        #region locale variables
        
        /// <summary>
        /// Message shared by both directions when a range has no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        #endregion
        
        #region protected methods

        protected override OutputCurrentRangeType BusinessToService(IEntityTranslatorService service, OutputCurrentRange value)
        {
            switch (value)
            {
                // Example: OutputCurrent4To20mA becomes Item4_20mA, and ServiceToBusiness turns
                // Item4_20mA back into OutputCurrent4To20mA.
                case OutputCurrentRange.OutputCurrent0To20mA:
                    return OutputCurrentRangeType.Item0_20mA;
                case OutputCurrentRange.OutputCurrent4To20mA:
                    return OutputCurrentRangeType.Item4_20mA;
                // An undeclared value, such as a number cast to the enum, throws here instead of
                // defaulting to either range.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }   
        }

        protected override OutputCurrentRange ServiceToBusiness(IEntityTranslatorService service, OutputCurrentRangeType value)
        {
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

        #endregion
    }
}
