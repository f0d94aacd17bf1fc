
/*
 * Converts the sample data type between the business enum Sample and the service enum SampleType,
 * whose members carry C-style names such as data_int16_t. Both switches list the same six types,
 * two floating-point widths and four integer widths, paired one to one. A value translated out and
 * back is therefore unchanged.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class SampleEnumTranslator : EntityMapperTranslator<Sample, SampleType>
    {
        private const string NotDefined = "Not defined sample type";


        /// <summary>
        /// Case order does not matter, since each case returns at once. A value with no case, for
        /// example an unnamed integer cast to Sample, throws.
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
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

        /// <summary>
        /// SampleType.data_float64_t comes back as Sample.DataFloat64. The width is carried by name
        /// only, and no numeric conversion takes place.
        /// </summary>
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
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }
    }
}
