/*
 * Converts the output current range between the business OutputCurrentRange enum and the service
 * OutputCurrentRangeType. OutputCurrent0To20mA pairs with Item0_20mA and OutputCurrent4To20mA with
 * Item4_20mA in both directions, so each range round-trips unchanged. Unlisted values throw
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class OutputCurrentRangeEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.OutputCurrentRange, OutputCurrentRangeType>
    {
        private const string NotDefined = "Not defined output current range";

        protected override OutputCurrentRangeType BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.OutputCurrentRange value)
        {
            switch (value)
            {
                // The pairing is by member, so the underlying integers of the two enums need not
                // agree.
                case ElsaFen.LibInternal.Basics.Enumerations.OutputCurrentRange.OutputCurrent0To20mA:
                    return OutputCurrentRangeType.Item0_20mA;
                case ElsaFen.LibInternal.Basics.Enumerations.OutputCurrentRange.OutputCurrent4To20mA:
                    return OutputCurrentRangeType.Item4_20mA;
                default:
                    // A range not listed above, such as an undefined integer cast to the enum, is
                    // rejected here with the output current range message.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// This is the inverse mapping. A new range must be added here and in BusinessToService, or
        /// it throws in the direction that lacks it.
        /// </summary>
        protected override ElsaFen.LibInternal.Basics.Enumerations.OutputCurrentRange ServiceToBusiness(IEntityTranslatorService service, OutputCurrentRangeType value)
        {
            switch (value)
            {
                case OutputCurrentRangeType.Item0_20mA:
                    return ElsaFen.LibInternal.Basics.Enumerations.OutputCurrentRange.OutputCurrent0To20mA;
                case OutputCurrentRangeType.Item4_20mA:
                    return ElsaFen.LibInternal.Basics.Enumerations.OutputCurrentRange.OutputCurrent4To20mA;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
