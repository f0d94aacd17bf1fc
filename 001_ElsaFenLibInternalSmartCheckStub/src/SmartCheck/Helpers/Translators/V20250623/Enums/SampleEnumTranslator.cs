/*
 * Converts the sample data type between the business Sample enumeration and the service
 * SampleType. It covers six members: DataInt8, DataInt16, DataInt32, DataInt64, DataFloat32 and
 * DataFloat64. The two switches are exact inverses for these six, so a value converted to the
 * service side and back returns unchanged.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class SampleEnumTranslator : EntityMapperTranslator<Sample, SampleType>
    {
        private const string NotDefined = "Not defined sample type";

        protected override SampleType BusinessToService(IEntityTranslatorService service, Sample value)
        {
            switch (value)
            {
                // The case order here does not follow any size order, but each case is matched by
                // value, so the order has no effect on the result.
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
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Sample ServiceToBusiness(IEntityTranslatorService service, SampleType value)
        {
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
                    // A SampleType with no Sample counterpart raises
                    // CommunicationTranslatorException instead of being coerced to a neighbouring
                    // member.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
