/*
 * Converts the output current range between OutputCurrentRange and OutputCurrentRangeType.
 * OutputCurrent0To20mA pairs with Item0_20mA and OutputCurrent4To20mA pairs with Item4_20mA, and
 * both overrides use these pairs, so translation is symmetric. Any other value throws
 * CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class OutputCurrentRangeEnumTranslator : EntityMapperTranslator<OutputCurrentRange, OutputCurrentRangeType>
	{
		private const string NotDefined = "Not defined output current range";

		protected override OutputCurrentRangeType BusinessToService(IEntityTranslatorService service, OutputCurrentRange value)
		{
			switch (value)
			{
				case OutputCurrentRange.OutputCurrent0To20mA:
					return OutputCurrentRangeType.Item0_20mA;

				case OutputCurrentRange.OutputCurrent4To20mA:
					return OutputCurrentRangeType.Item4_20mA;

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

				// This enum's items share names with those of InputCurrentRangeType, but this
				// method takes only OutputCurrentRangeType, so input and output ranges cannot be
				// swapped through it.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
