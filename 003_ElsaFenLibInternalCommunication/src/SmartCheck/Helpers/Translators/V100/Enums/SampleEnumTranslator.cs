/*
 * Converts sample data types between the business enumeration Sample and the V100 contract
 * enumeration SampleType. Ten types are covered: signed and unsigned integers of 8, 16, 32 and 64
 * bits, plus 32-bit and 64-bit floats. Each pairs with one contract member in both directions. Any
 * value outside those ten throws CommunicationTranslatorException with NotDefined, so an unmapped
 * type is never passed to the contract.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class SampleEnumTranslator : EntityMapperTranslator<Sample, SampleType>
    {
        /// <summary>
        /// Message of the exception that both methods throw when no case matches.
        /// </summary>
        private const string NotDefined = @"Not defined sample type";

        /// <inheritdoc/>
        protected override SampleType BusinessToService(IEntityTranslatorService service, Sample value)
        {
            // Business members follow the DataXxx pattern and contract members the data_xxx_t
            // pattern, with the same width and signedness: DataUInt16 becomes data_uint16_t and
            // DataInt16 becomes data_int16_t. Signed and unsigned types of the same width are
            // separate cases, for example DataInt32 and DataUInt32.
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
                case Sample.DataUInt16:
                    return SampleType.data_uint16_t;
                case Sample.DataUInt32:
                    return SampleType.data_uint32_t;
                case Sample.DataUInt64:
                    return SampleType.data_uint64_t;
                case Sample.DataUInt8:
                    return SampleType.data_uint8_t;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc/>
        protected override Sample ServiceToBusiness(IEntityTranslatorService service, SampleType value)
        {
            // Each contract member returns the business member of equal width and signedness; for
            // example, data_float64_t gives DataFloat64. The ten cases match those in
            // BusinessToService pair for pair, so a round trip returns the starting type.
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
                case SampleType.data_uint16_t:
                    return Sample.DataUInt16;
                case SampleType.data_uint32_t:
                    return Sample.DataUInt32;
                case SampleType.data_uint64_t:
                    return Sample.DataUInt64;
                case SampleType.data_uint8_t:
                    return Sample.DataUInt8;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
