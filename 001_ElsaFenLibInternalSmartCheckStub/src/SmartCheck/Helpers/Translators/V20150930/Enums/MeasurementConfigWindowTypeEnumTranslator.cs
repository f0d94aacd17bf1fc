/*
 * Converts the measurement window type between MeasurementConfigWindowType and WindowTypeType.
 * Hamming pairs with hamming, Hanning with hann, and Rectangular with rectangular. The two
 * directions differ: BusinessToService never throws, while ServiceToBusiness throws for an
 * unlisted value.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class MeasurementConfigWindowTypeEnumTranslator : EntityMapperTranslator<MeasurementConfigWindowType, WindowTypeType>
	{
		private const string NotDefined = "Not defined window type";

		protected override WindowTypeType BusinessToService(IEntityTranslatorService service, MeasurementConfigWindowType value)
		{
			switch (value)
			{
				case MeasurementConfigWindowType.Hamming:
					return WindowTypeType.hamming;

				case MeasurementConfigWindowType.Hanning:
					return WindowTypeType.hann;

				case MeasurementConfigWindowType.Rectangular:
					return WindowTypeType.rectangular;

				// An unlisted business value falls back to rectangular, so after a round trip it
				// comes back as Rectangular, not as the value that was sent.
				default:
					return WindowTypeType.rectangular;
			}
		}

		protected override MeasurementConfigWindowType ServiceToBusiness(IEntityTranslatorService service, WindowTypeType value)
		{
			switch (value)
			{
				case WindowTypeType.hamming:
					return MeasurementConfigWindowType.Hamming;

				case WindowTypeType.hann:
					return MeasurementConfigWindowType.Hanning;

				case WindowTypeType.rectangular:
					return MeasurementConfigWindowType.Rectangular;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
