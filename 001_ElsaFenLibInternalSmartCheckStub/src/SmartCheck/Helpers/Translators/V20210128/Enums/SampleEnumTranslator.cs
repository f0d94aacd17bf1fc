/*
 * Maps the numeric sample format between the business Sample enum and the service SampleType enum.
 * Six formats, integers of 8, 16, 32 and 64 bits and floats of 32 and 64 bits, pair by name; for
 * example, DataInt16 pairs with data_int16_t.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
	public class SampleEnumTranslator : EntityMapperTranslator<Sample, SampleType>
	{
		private const string NotDefined = "Not defined sample type";

		protected override SampleType BusinessToService(IEntityTranslatorService service, Sample value)
		{
			switch (value)
			{
				case Sample.DataFloat32: return SampleType.data_float32_t;
				case Sample.DataFloat64: return SampleType.data_float64_t;
				case Sample.DataInt16: return SampleType.data_int16_t;
				case Sample.DataInt32: return SampleType.data_int32_t;
				case Sample.DataInt64: return SampleType.data_int64_t;
				case Sample.DataInt8: return SampleType.data_int8_t;
			}

			// The order of the cases has no effect. A value outside the six formats, such as an
			// unlisted number cast to Sample, skips every case and throws
			// CommunicationTranslatorException.
			throw new CommunicationTranslatorException(NotDefined);
		}

		protected override Sample ServiceToBusiness(IEntityTranslatorService service, SampleType value)
		{
			switch (value)
			{
				case SampleType.data_float32_t: return Sample.DataFloat32;
				case SampleType.data_float64_t: return Sample.DataFloat64;
				case SampleType.data_int16_t: return Sample.DataInt16;
				case SampleType.data_int32_t: return Sample.DataInt32;
				case SampleType.data_int64_t: return Sample.DataInt64;
				case SampleType.data_int8_t: return Sample.DataInt8;
			}

			throw new CommunicationTranslatorException(NotDefined);
		}
	}
}
