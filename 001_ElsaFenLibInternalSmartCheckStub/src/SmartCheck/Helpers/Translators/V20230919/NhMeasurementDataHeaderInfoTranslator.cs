/*
 * Converts the header info of a measurement signal between the business and service forms. Counts,
 * sizes, the header version, the time stamp and the unit string are copied directly. The three
 * enums (compression, sample type and signal type) are translated through the shared service
 * rather than cast. The configuration, measurement and unit ids move between Guid and string. Any
 * failure is wrapped in CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMeasurementDataHeaderInfoTranslator : EntityMapperTranslator<NhMeasurementDataHeaderInfo, MeasuredDataHeaderInfoType>
    {
        protected override MeasuredDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhMeasurementDataHeaderInfo value)
        {
            try
            {
                // SignalType is written with its full namespace because both imported namespaces,
                // Basics.Enumerations and SmartCheckV20230919, declare a type of that name.
                // Compression and sample type go through service.Translate as well, so the value
                // mapping between the two enum sets lives in whatever the service uses for those
                // type pairs.
                return new MeasuredDataHeaderInfoType
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    Compression = service.Translate<CompressionType>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    MeasurementConfigUuid = value.MeasurementConfigUuid.ToString(),
                    MeasurementUuid = value.MeasurementUuid.ToString(),
                    SampleCount = value.SampleCount,
                    SampleType = service.Translate<SampleType>(value.SampleType),
                    SignalType = service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.SignalType>(value.SignalType),
                    TimeStamp = value.TimeStamp,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception exc)
            {
                // The message names the business type, because that is the input in this
                // direction.
                throw new CommunicationTranslatorException($"Cannot translate {nameof(NhMeasurementDataHeaderInfo)}", exc);
            }
        }

        protected override NhMeasurementDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, MeasuredDataHeaderInfoType value)
        {
            try
            {
                // The business enums are Compression and Sample, paired with CompressionType and
                // SampleType on the service side. Each of the three id strings must be a valid
                // Guid: a null or malformed MeasurementConfigUuid, MeasurementUuid or UnitUuid
                // throws from new Guid and ends up in the catch below.
                return new NhMeasurementDataHeaderInfo
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    Compression = service.Translate<Compression>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    MeasurementConfigUuid = new Guid(value.MeasurementConfigUuid),
                    MeasurementUuid = new Guid(value.MeasurementUuid),
                    SampleCount = value.SampleCount,
                    SampleType = service.Translate<Sample>(value.SampleType),
                    SignalType = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.SignalType>(value.SignalType),
                    TimeStamp = value.TimeStamp,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {nameof(MeasuredDataHeaderInfoType)}", exc);
            }
        }
    }
}
