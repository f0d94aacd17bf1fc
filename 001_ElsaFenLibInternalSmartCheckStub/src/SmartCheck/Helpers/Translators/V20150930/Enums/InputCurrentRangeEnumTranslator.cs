/*
 * Converts the input current range between InputCurrentRange and InputCurrentRangeType.
 * InputCurrentRange0To20mA pairs with Item0_20mA and InputCurrentRange4To20mA pairs with
 * Item4_20mA. Both overrides use the same pairs, so translation is symmetric.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class InputCurrentRangeEnumTranslator : EntityMapperTranslator<InputCurrentRange, InputCurrentRangeType>
	{
		private const string NotDefined = "Not defined input current range";

		protected override InputCurrentRangeType BusinessToService(IEntityTranslatorService service, InputCurrentRange value)
		{
			switch (value)
			{
				case InputCurrentRange.InputCurrentRange0To20mA:
					return InputCurrentRangeType.Item0_20mA;

				case InputCurrentRange.InputCurrentRange4To20mA:
					return InputCurrentRangeType.Item4_20mA;

				// Any other range throws. The output side uses the separate OutputCurrentRange
				// enums and translator in this folder, even though its two service items carry the
				// same names.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		protected override InputCurrentRange ServiceToBusiness(IEntityTranslatorService service, InputCurrentRangeType value)
		{
			switch (value)
			{
				case InputCurrentRangeType.Item0_20mA:
					return InputCurrentRange.InputCurrentRange0To20mA;

				case InputCurrentRangeType.Item4_20mA:
					return InputCurrentRange.InputCurrentRange4To20mA;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
