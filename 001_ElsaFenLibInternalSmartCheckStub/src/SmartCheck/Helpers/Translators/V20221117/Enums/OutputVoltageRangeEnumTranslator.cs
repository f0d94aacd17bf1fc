/*
 * Translates the output voltage range between OutputVoltageRange and the service's
 * OutputVoltageRangeType, where 0 to 10 V is the only range mapped in either direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class OutputVoltageRangeEnumTranslator : EntityMapperTranslator<OutputVoltageRange, OutputVoltageRangeType>
	{
		private const string NotDefined = "Not defined output voltage range";

		protected override OutputVoltageRangeType BusinessToService(IEntityTranslatorService service, OutputVoltageRange value)
		{
			switch(value)
			{
				case OutputVoltageRange.OutputVoltage0To10V:
					return OutputVoltageRangeType.Item0_10V;

				// With a single case, every value other than OutputVoltage0To10V, such as an
				// integer cast to the enum, ends here and throws CommunicationTranslatorException.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		protected override OutputVoltageRange ServiceToBusiness(IEntityTranslatorService service, OutputVoltageRangeType value)
		{
			switch(value)
			{
				case OutputVoltageRangeType.Item0_10V:
					return OutputVoltageRange.OutputVoltage0To10V;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
