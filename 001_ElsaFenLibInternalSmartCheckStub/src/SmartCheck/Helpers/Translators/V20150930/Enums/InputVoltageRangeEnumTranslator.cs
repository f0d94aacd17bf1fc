using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	/// <summary>
	/// Maps input voltage ranges. Most names match apart from the Item prefix; _1_25V pairs with
	/// Item1V5.
	/// </summary>
	public class InputVoltageRangeEnumTranslator : EntityMapperTranslator<InputVoltageRange, InputVoltageRangeType>
	{
		private const string NotDefined = "Not defined voltage range";

		protected override InputVoltageRangeType BusinessToService(IEntityTranslatorService service, InputVoltageRange value)
		{
			switch (value)
			{
				case InputVoltageRange._0_10V:
					return InputVoltageRangeType.Item0_10V;

				case InputVoltageRange._0_24V:
					return InputVoltageRangeType.Item0_24V;

				// This pairing is not read from the names; both directions must keep _1_25V and
				// Item1V5 together so a round trip is stable.
				case InputVoltageRange._1_25V:
					return InputVoltageRangeType.Item1V5;

				case InputVoltageRange._5V:
					return InputVoltageRangeType.Item5V;

				// An undefined voltage range throws rather than choosing a default.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		protected override InputVoltageRange ServiceToBusiness(IEntityTranslatorService service, InputVoltageRangeType value)
		{
			switch (value)
			{
				case InputVoltageRangeType.Item0_10V:
					return InputVoltageRange._0_10V;

				case InputVoltageRangeType.Item0_24V:
					return InputVoltageRange._0_24V;

				case InputVoltageRangeType.Item1V5:
					return InputVoltageRange._1_25V;

				case InputVoltageRangeType.Item5V:
					return InputVoltageRange._5V;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
