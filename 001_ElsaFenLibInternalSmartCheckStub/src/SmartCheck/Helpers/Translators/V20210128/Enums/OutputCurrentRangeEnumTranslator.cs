/*
 * Converts the output current range, 0 to 20 mA or 4 to 20 mA, between OutputCurrentRange and the
 * SmartCheckV20210128 OutputCurrentRangeType in both directions. Any other value throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class OutputCurrentRangeEnumTranslator : EntityMapperTranslator<OutputCurrentRange, SmartCheckV20210128.OutputCurrentRangeType>
    {
        private const string NotDefined = "Not defined output current range";

        protected override SmartCheckV20210128.OutputCurrentRangeType BusinessToService(IEntityTranslatorService service, OutputCurrentRange value)
        {
            switch (value)
            {
                // Example: OutputCurrent4To20mA returns Item4_20mA, and ServiceToBusiness maps
                // Item4_20mA back to OutputCurrent4To20mA.
                case OutputCurrentRange.OutputCurrent0To20mA: return SmartCheckV20210128.OutputCurrentRangeType.Item0_20mA;
                case OutputCurrentRange.OutputCurrent4To20mA: return SmartCheckV20210128.OutputCurrentRangeType.Item4_20mA;
            }

            // Reached when the range is neither of the two listed members.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override OutputCurrentRange ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.OutputCurrentRangeType value)
        {
            switch (value)
            {
                case SmartCheckV20210128.OutputCurrentRangeType.Item0_20mA: return OutputCurrentRange.OutputCurrent0To20mA;
                case SmartCheckV20210128.OutputCurrentRangeType.Item4_20mA: return OutputCurrentRange.OutputCurrent4To20mA;
            }

            // Service ranges without a case are rejected here.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
