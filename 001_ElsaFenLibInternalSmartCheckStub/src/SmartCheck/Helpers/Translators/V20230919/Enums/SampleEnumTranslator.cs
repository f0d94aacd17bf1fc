/*
 * Converts the numeric sample format between the business Sample enumeration and the service
 * SampleType enumeration in both directions. Six formats are paired by kind and width: integers of
 * 8, 16, 32 and 64 bits and floats of 32 and 64 bits. The two switches mirror each other, so every
 * paired value survives a round trip. Any other value throws CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using Sample = ElsaFen.LibInternal.Basics.Enumerations.Sample;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class SampleEnumTranslator : EntityMapperTranslator<Sample, SampleType>
    {
        private const string NotDefined = "Not defined sample type";

        protected override SampleType BusinessToService(IEntityTranslatorService service, Sample value)
        {
            switch (value)
            {
                // Case order does not matter, because each business value has exactly one service
                // counterpart. For example, Sample.DataInt16 gives data_int16_t.
                case Sample.DataFloat32: return SampleType.data_float32_t;
                case Sample.DataFloat64: return SampleType.data_float64_t;
                case Sample.DataInt16:return SampleType.data_int16_t;
                case Sample.DataInt32: return SampleType.data_int32_t;
                case Sample.DataInt64: return SampleType.data_int64_t;
                case Sample.DataInt8: return SampleType.data_int8_t;
                // A format without a case stops translation here instead of silently widening or
                // narrowing to another format.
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
                // The same rule applies on the way back: an unlisted SampleType throws instead of
                // becoming a nearby Sample value.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
