/*
 * Converts sample data types between the business Sample enum and the service SampleType enum,
 * whose members carry a data_ prefix and a _t suffix. Six pairs cover 8-, 16-, 32- and 64-bit
 * integers and 32- and 64-bit floats. The two switches mirror each other, so a value translated
 * out and back returns to itself. Anything else throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class SampleEnumTranslator : EntityMapperTranslator<Basics.Enumerations.Sample, SampleType>
    {
        private const string NotDefined = "Not defined sample type";

        /// <summary>
        /// For example, Sample.DataInt16 returns SampleType.data_int16_t, and passing that to
        /// ServiceToBusiness gives DataInt16 again.
        /// </summary>
        protected override SampleType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, Basics.Enumerations.Sample value)
        {
            switch (value)
            {
                case Basics.Enumerations.Sample.DataFloat32:
                    return SampleType.data_float32_t;

                case Basics.Enumerations.Sample.DataFloat64:
                    return SampleType.data_float64_t;

                case Basics.Enumerations.Sample.DataInt16:
                    return SampleType.data_int16_t;

                case Basics.Enumerations.Sample.DataInt32:
                    return SampleType.data_int32_t;

                case Basics.Enumerations.Sample.DataInt64:
                    return SampleType.data_int64_t;

                case Basics.Enumerations.Sample.DataInt8:
                    return SampleType.data_int8_t;

                // Reached for any Sample value lacking a case, such as a member added to the
                // business enum without a matching case here.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.Sample ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SampleType value)
        {
            switch (value)
            {
                case SampleType.data_float32_t:
                    return Basics.Enumerations.Sample.DataFloat32;

                case SampleType.data_float64_t:
                    return Basics.Enumerations.Sample.DataFloat64;

                case SampleType.data_int16_t:
                    return Basics.Enumerations.Sample.DataInt16;

                case SampleType.data_int32_t:
                    return Basics.Enumerations.Sample.DataInt32;

                case SampleType.data_int64_t:
                    return Basics.Enumerations.Sample.DataInt64;

                case SampleType.data_int8_t:
                    return Basics.Enumerations.Sample.DataInt8;

                // The same applies to service values outside the six handled ones.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
