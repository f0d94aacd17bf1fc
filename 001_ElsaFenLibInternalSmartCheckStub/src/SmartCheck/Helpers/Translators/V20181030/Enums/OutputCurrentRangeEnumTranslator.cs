/*
 * Converts the analog output current range between the business OutputCurrentRange enum and the
 * SmartCheckV20181030 OutputCurrentRangeType contract enum. The 0 to 20 mA and 4 to 20 mA ranges
 * map one to one in both directions, and anything else raises CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
#line hidden
    public class OutputCurrentRangeEnumTranslator : EntityMapperTranslator<OutputCurrentRange, SmartCheckV20181030.OutputCurrentRangeType>
    {
        private const string NotDefined = @"Not defined output current range";

        /// <summary>
        /// The contract names the ranges Item0_20mA and Item4_20mA, so OutputCurrent4To20mA goes
        /// out as Item4_20mA. The two ranges differ only in their lower bound and must not be
        /// swapped.
        /// </summary>
        protected override SmartCheckV20181030.OutputCurrentRangeType BusinessToService(IEntityTranslatorService service, OutputCurrentRange value)
        {
            switch (value)
            {
                case OutputCurrentRange.OutputCurrent0To20mA:
                    return SmartCheckV20181030.OutputCurrentRangeType.Item0_20mA;

                case OutputCurrentRange.OutputCurrent4To20mA:
                    return SmartCheckV20181030.OutputCurrentRangeType.Item4_20mA;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

        /// <summary>
        /// Inverse of BusinessToService. An unlisted contract value is rejected rather than
        /// defaulted to either range.
        /// </summary>
        protected override OutputCurrentRange ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20181030.OutputCurrentRangeType value)
        {
            switch (value)
            {
                case SmartCheckV20181030.OutputCurrentRangeType.Item0_20mA:
                    return OutputCurrentRange.OutputCurrent0To20mA;

                case SmartCheckV20181030.OutputCurrentRangeType.Item4_20mA:
                    return OutputCurrentRange.OutputCurrent4To20mA;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

    }
}
