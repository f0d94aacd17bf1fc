/*
 * Converts sample data types between the business Sample enumeration and the service SampleType
 * enumeration, in both directions, through the two EntityMapperTranslator overrides. The aliases
 * pin Sample and SampleType to these two enums. Six types are mapped one to one, pairing each
 * business member with the service member of the same kind and bit width, such as DataInt16 with
 * data_int16_t. Values outside those six throw CommunicationTranslatorException with the
 * NotDefined text.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using Sample = ElsaFen.LibInternal.Basics.Enumerations.Sample;
using SampleType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.SampleType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// Encapsulate the conversion part for <see cref="Sample"/> enumeration
    /// </summary>
    public class SampleEnumTranslator : EntityMapperTranslator<Sample, SampleType>
    {
        #region Private members
        /// <summary>
        /// Error text in case of something not defined
        /// </summary>
        private const string NotDefined = "Not defined sample type";
        #endregion Private members

        #region Protected members for EntityMapperTranslator
        /// <summary>
        /// From Business to Service
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override SampleType BusinessToService(IEntityTranslatorService service, Sample value)
        {
            // Cases are matched by kind and width, not by position. The listed order (int32,
            // float64, float32, int8, int16, int64) has no effect, because each constant case is
            // distinct.
            switch (value)
            {
                case Sample.DataInt32:
                    return SampleType.data_int32_t;
                case Sample.DataFloat64:
                    return SampleType.data_float64_t;
                case Sample.DataFloat32:
                    return SampleType.data_float32_t;
                case Sample.DataInt8:
                    return SampleType.data_int8_t;
                case Sample.DataInt16:
                    return SampleType.data_int16_t;
                case Sample.DataInt64:
                    return SampleType.data_int64_t;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// From Service to Business
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override Sample ServiceToBusiness(IEntityTranslatorService service, SampleType value)
        {
            // This switch must list the same six pairs as BusinessToService so that round trips
            // hold. For example, data_float32_t gives DataFloat32, which converts back to
            // data_float32_t and not to data_float64_t.
            switch (value)
            {
                case SampleType.data_int32_t:
                    return Sample.DataInt32;
                case SampleType.data_float64_t:
                    return Sample.DataFloat64;
                case SampleType.data_float32_t:
                    return Sample.DataFloat32;
                case SampleType.data_int8_t:
                    return Sample.DataInt8;
                case SampleType.data_int16_t:
                    return Sample.DataInt16;
                case SampleType.data_int64_t:
                    return Sample.DataInt64;
                // A service type with no business counterpart, or an integer cast to SampleType
                // outside its named members, ends here instead of being narrowed to a similar
                // type.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        #endregion Protected members for EntityMapperTranslator
    }
}
