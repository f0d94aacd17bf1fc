/*
 * Converts analog output current ranges between the business enumeration OutputCurrentRange and
 * the V100 contract enumeration OutputCurrentRangeType. Only the 0 to 20 mA and 4 to 20 mA ranges
 * are mapped, one to one in each direction; every other value throws
 * CommunicationTranslatorException with NotDefined. Because the two switches hold the same two
 * pairs, a range translated to the contract and back arrives as the member it started from.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class OutputCurrentRangeEnumTranslator : EntityMapperTranslator<OutputCurrentRange, OutputCurrentRangeType>
    {
        private const string NotDefined = @"Not defined output current range";

        /// <inheritdoc/>
        protected override OutputCurrentRangeType BusinessToService(IEntityTranslatorService service, OutputCurrentRange value)
        {
            switch (value)
            {
                // Each business range maps to the milliampere item of the contract, for example
                // OutputCurrent4To20mA to Item4_20mA.
                case OutputCurrentRange.OutputCurrent0To20mA:
                    return OutputCurrentRangeType.Item0_20mA;
                case OutputCurrentRange.OutputCurrent4To20mA:
                    return OutputCurrentRangeType.Item4_20mA;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc/>
        protected override OutputCurrentRange ServiceToBusiness(IEntityTranslatorService service, OutputCurrentRangeType value)
        {
            // Item0_20mA returns OutputCurrent0To20mA and Item4_20mA returns OutputCurrent4To20mA.
            // Any other contract value throws, so a new contract item needs a case here before it
            // can be read.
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
