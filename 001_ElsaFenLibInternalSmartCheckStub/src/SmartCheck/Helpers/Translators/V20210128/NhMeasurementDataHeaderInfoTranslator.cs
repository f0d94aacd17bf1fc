/*
 * Converts measurement header info between the business entity and the V20210128 service type. The
 * header version, byte count, header size, sample count, timestamp and unit text are copied
 * directly. The three enumerations (compression, sample type and signal type) are not cast.
 * Instead, each is passed to the translator service, which returns the enum type named in that
 * call. Identifiers are Guids on the business side and strings on the service side, so only the
 * inbound direction can fail on bad identifier text.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMeasurementDataHeaderInfoTranslator : EntityMapperTranslator<NhMeasurementDataHeaderInfo, MeasuredDataHeaderInfoType>
    {
        protected override MeasuredDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhMeasurementDataHeaderInfo value)
        {
            try
            {
                // Each enum call names its service-side target as the generic argument:
                // CompressionType, SampleType or SignalType. The reverse method names the matching
                // Basics.Enumerations types, so the direction of every enum mapping is chosen by
                // these arguments.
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
                    SignalType = service.Translate<SignalType>(value.SignalType),
                    TimeStamp = value.TimeStamp,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataHeaderInfo)}", e);
            }
        }

        protected override NhMeasurementDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, MeasuredDataHeaderInfoType value)
        {
            try
            {
                // All three Guid strings must be present and well formed, because new Guid throws
                // otherwise. The catch turns that failure into a CommunicationTranslatorException
                // for the whole header, so no partially filled header is returned.
                return new NhMeasurementDataHeaderInfo
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    MeasurementConfigUuid = new Guid(value.MeasurementConfigUuid),
                    MeasurementUuid = new Guid(value.MeasurementUuid),
                    SampleCount = value.SampleCount,
                    SampleType = service.Translate<Basics.Enumerations.Sample>(value.SampleType),
                    SignalType = service.Translate<Basics.Enumerations.SignalType>(value.SignalType),
                    TimeStamp = value.TimeStamp,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasuredDataHeaderInfoType)}", e);
            }
        }
    }
}
