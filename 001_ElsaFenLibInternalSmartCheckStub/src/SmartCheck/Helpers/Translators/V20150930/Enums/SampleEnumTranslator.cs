/*
 * Converts the sample data type between the business Sample enum and the service SampleType enum,
 * whose members use names of the form data_int16_t. Six types are mapped: two floating-point
 * widths and four integer widths. The two switches are exact inverses, so a round trip keeps the
 * value. Any unmapped value throws CommunicationTranslatorException with NotDefined, and the
 * service argument is unused.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    /// <summary>
    /// Translator for Sample
    /// </summary>        
    public class SampleEnumTranslator : EntityMapperTranslator<Sample, SampleType>
    {
        /// <summary>
        /// Constant error : Not defined sample.
        /// </summary>
        private const string NotDefined = "Not defined sample type";
        /// <summary>
        /// Convert business entity into service entity.
        /// </summary>
        protected override
            SampleType BusinessToService(IEntityTranslatorService service, Sample value)
        {
            // Cases are listed with floats first, then integers. The order does not affect the
            // result, since each case matches one distinct member.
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
                    // Reached by any Sample value not listed, such as a member that has no case
                    // here.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert service entity into business entity.
        /// </summary>
        protected override
            Sample ServiceToBusiness(IEntityTranslatorService service, SampleType value)
        {
            // Inverse of BusinessToService; data_int8_t, for instance, comes back as DataInt8.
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
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
