/*
 * Maps sample data formats between Sample and SampleType, where a business name such as
 * DataFloat32 corresponds to a service name such as data_float32_t. Six formats are paired: 32 and
 * 64 bit floats, and 8, 16, 32 and 64 bit integers. Both switches list the same pairs in opposite
 * directions and throw CommunicationTranslatorException for anything else.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// Translates the sample data format representation; the service-side names add a data_ prefix
    /// and a _t suffix to the lower-case type.
    /// </summary>
    public class SampleEnumTranslator : EntityMapperTranslator<Sample, SampleType>
    {
        /// <summary>
        /// Both default branches throw with this message.
        /// </summary>
        private const string NotDefined = "Not defined sample type";

        /// <inheritdoc />
        protected override SampleType BusinessToService(IEntityTranslatorService service, Sample value)
        {
            // The bit width appears only in the member names; for example DataInt16 maps to
            // data_int16_t, and no numeric conversion is involved.
            switch (value)
            {
                case Sample.DataFloat32:
                    return SampleType.data_float32_t;
                case Sample.DataFloat64:
                    return SampleType.data_float64_t;
                case Sample.DataInt16:
                    return SampleType.data_int16_t;
                case Sample.DataInt32:
                    return SampleType.data_int32_t;
                case Sample.DataInt64:
                    return SampleType.data_int64_t;
                case Sample.DataInt8:
                    return SampleType.data_int8_t;
                default:
                    // Reached by any Sample value without a case, for example one produced by
                    // casting an integer.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override Sample ServiceToBusiness(IEntityTranslatorService service, SampleType value)
        {
            // This is the exact inverse of the switch above, so data_int8_t returns DataInt8, and
            // each of the six formats round-trips unchanged.
            switch (value)
            {
                case SampleType.data_float32_t:
                    return Sample.DataFloat32;
                case SampleType.data_float64_t:
                    return Sample.DataFloat64;
                case SampleType.data_int16_t:
                    return Sample.DataInt16;
                case SampleType.data_int32_t:
                    return Sample.DataInt32;
                case SampleType.data_int64_t:
                    return Sample.DataInt64;
                case SampleType.data_int8_t:
                    return Sample.DataInt8;
                default:
                    // Unlisted service formats throw instead of being mapped to a default width.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
