/*
 * Translates the output current range between OutputCurrentRange and the service's
 * OutputCurrentRangeType, covering 0 to 20 mA and 4 to 20 mA. Each switch pairs the two members by
 * name, so OutputCurrent4To20mA goes out as Item4_20mA and comes back unchanged.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class OutputCurrentRangeEnumTranslator : EntityMapperTranslator<OutputCurrentRange, OutputCurrentRangeType>
	{
		private const string NotDefined = "Not defined output current range";

		protected override OutputCurrentRangeType BusinessToService(IEntityTranslatorService service, OutputCurrentRange value)
		{
			switch(value)
			{
				case OutputCurrentRange.OutputCurrent0To20mA:
					return OutputCurrentRangeType.Item0_20mA;

				case OutputCurrentRange.OutputCurrent4To20mA:
					return OutputCurrentRangeType.Item4_20mA;

				// A range other than these two is rejected with CommunicationTranslatorException
				// rather than mapped to a nearby one.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		protected override OutputCurrentRange ServiceToBusiness(IEntityTranslatorService service, OutputCurrentRangeType value)
		{
			switch(value)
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
