/*
 * Converts the input voltage range between InputVoltageRange and InputVoltageRangeType in both
 * directions. Each switch matches the four pairs by hand, so every case has to stay in step with
 * its twin in the other method. Values outside the four pairs throw
 * CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class InputVoltageRangeEnumTranslator : EntityMapperTranslator<InputVoltageRange, InputVoltageRangeType>
	{
		private const string NotDefined = "Not defined voltage range";

		protected override InputVoltageRangeType BusinessToService(IEntityTranslatorService service, InputVoltageRange value)
		{
			switch (value)
			{
				case InputVoltageRange.InputVoltage0To10V:
					return InputVoltageRangeType.Item0_10V;

				case InputVoltageRange.InputVoltage0To24V:
					return InputVoltageRangeType.Item0_24V;

				// This pairing is not read from the names; both directions must keep InputVoltage1V5 and
				// Item1V5 together so a round trip is stable.
				case InputVoltageRange.InputVoltage1V5:
					return InputVoltageRangeType.Item1V5;

				// InputVoltageV5 goes out as Item5V, and the Item5V case in ServiceToBusiness
				// returns InputVoltageV5, which keeps this pair stable over a round trip.
				case InputVoltageRange.InputVoltageV5:
					return InputVoltageRangeType.Item5V;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		protected override InputVoltageRange ServiceToBusiness(IEntityTranslatorService service, InputVoltageRangeType value)
		{
			switch (value)
			{
				case InputVoltageRangeType.Item0_10V:
					return InputVoltageRange.InputVoltage0To10V;

				case InputVoltageRangeType.Item0_24V:
					return InputVoltageRange.InputVoltage0To24V;

				case InputVoltageRangeType.Item1V5:
					return InputVoltageRange.InputVoltage1V5;

				case InputVoltageRangeType.Item5V:
					return InputVoltageRange.InputVoltageV5;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
