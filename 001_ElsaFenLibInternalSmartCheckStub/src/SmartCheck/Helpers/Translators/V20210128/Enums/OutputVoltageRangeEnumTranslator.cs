/*
 * Converts the business output-voltage-range enum to the service enum and back, for the one range
 * both sides know: OutputVoltage0To10V pairs with Item0_10V. Each direction is a switch that
 * returns on a match and otherwise throws CommunicationTranslatorException. Any other value,
 * including an integer cast to the enum, fails instead of passing through.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
	public class OutputVoltageRangeEnumTranslator : EntityMapperTranslator<OutputVoltageRange, OutputVoltageRangeType>
	{
		private const string NotDefined = "Not defined output voltage range";

		protected override OutputVoltageRangeType BusinessToService(IEntityTranslatorService service, OutputVoltageRange value)
		{
			switch (value)
			{
				case OutputVoltageRange.OutputVoltage0To10V: return OutputVoltageRangeType.Item0_10V;
			}

			throw new CommunicationTranslatorException(NotDefined);
		}

		protected override OutputVoltageRange ServiceToBusiness(IEntityTranslatorService service, OutputVoltageRangeType value)
		{
			switch (value)
			{
				case OutputVoltageRangeType.Item0_10V: return OutputVoltageRange.OutputVoltage0To10V;
			}

			throw new CommunicationTranslatorException(NotDefined);
		}
	}
}
