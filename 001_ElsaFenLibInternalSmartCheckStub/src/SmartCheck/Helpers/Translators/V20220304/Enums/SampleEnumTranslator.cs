/*
 * Translates the numeric sample format between the business enum Sample and the service enum
 * SampleType. The six formats are signed integers of 8, 16, 32 and 64 bits and floats of 32 and 64
 * bits, each paired by width. For example, DataInt16 becomes data_int16_t and maps back to
 * DataInt16. Any other value throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    public class SampleEnumTranslator : EntityMapperTranslator<Sample, SampleType>
    {
        private const string NotDefined = "Not defined sample type";
        
        /// <summary>
        /// The cases are not in width order. That is harmless, because each case returns and a C#
        /// switch has no fall-through, so only the matched member matters.
        /// </summary>
        protected override SampleType BusinessToService(IEntityTranslatorService service, Sample value)
        {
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
            }
            // Reached only by a Sample outside the six formats, for example an integer cast to the
            // enum.
            throw new CommunicationTranslatorException(NotDefined);
        }

        /// <summary>
        /// Inverse of BusinessToService: each service format maps back to the business member of
        /// the same kind and width.
        /// </summary>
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
            }
            // Any SampleType outside the six formats ends here.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
