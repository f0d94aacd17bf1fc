/*
 * Converts the numeric sample format between the business Sample enum and the service-side
 * SampleType, whose members carry names such as data_int16_t. Six formats are covered: integers of
 * 8, 16, 32 and 64 bits, and floats of 32 and 64 bits. Each is paired with its counterpart in both
 * switches. Any value outside these six throws a CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// [Data Transfer Object] Translator implementation, which translates an instance of Sample.
    /// </summary>
    public class SampleEnumTranslator : EntityMapperTranslator<Sample, SampleType>
    {
        private const string NotDefined = "Not defined sample type";
        /// <summary>
        /// Widths are matched by member, so the width named by each member is kept across the
        /// translation. For example, DataFloat64 yields data_float64_t, never data_float32_t.
        /// </summary>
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
                default: throw new CommunicationTranslatorException(NotDefined);
            }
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
                // Reached by any SampleType value that none of the six cases names.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

    }
}
