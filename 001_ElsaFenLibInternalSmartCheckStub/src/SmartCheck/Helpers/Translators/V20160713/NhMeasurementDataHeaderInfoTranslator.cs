/*
 * Maps the header information of a measurement record between the business entity and the
 * service-side header type. Numeric header fields, the timestamp and the unit text are copied
 * directly. Compression, sample type and signal type are converted through the translator service,
 * each into the enumeration or type expected on the other side. The three identifiers are
 * converted between Guid and string. Any failure, including one from a nested translation, is
 * rethrown as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using SV = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMeasurementDataHeaderInfoTranslator :
        EntityMapperTranslator<NhMeasurementDataHeaderInfo, SV.MeasuredDataHeaderInfoType>
    {
        protected override SV.MeasuredDataHeaderInfoType BusinessToService(
            IEntityTranslatorService service, NhMeasurementDataHeaderInfo value)
        {
            try
            {
                // Three fields go through service.Translate and the rest are plain assignments. A
                // value with no translator registered in the service fails the whole header, not
                // just that field. The configuration, measurement and unit identifiers are written
                // in Guid's default hyphenated form.
                return new SV.MeasuredDataHeaderInfoType
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    Compression = service.Translate<SV.CompressionType>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    MeasurementConfigUuid = value.MeasurementConfigUuid.ToString(),
                    MeasurementUuid = value.MeasurementUuid.ToString(),
                    SampleCount = value.SampleCount,
                    SampleType = service.Translate<SV.SampleType>(value.SampleType),
                    SignalType = service.Translate<SV.SignalType>(value.SignalType),
                    TimeStamp = value.TimeStamp,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception e)
            {
                // Every failure in the outbound mapping lands here, whether it comes from a nested
                // Translate call or from dereferencing a null identifier property.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasurementDataHeaderInfo)}", e);
            }
        }

        protected override NhMeasurementDataHeaderInfo ServiceToBusiness(
            IEntityTranslatorService service, SV.MeasuredDataHeaderInfoType value)
        {
            try
            {
                // The business-side targets are Compression, Sample and SignalType. The sample
                // type maps to a type named Sample, not SampleType. All three identifier strings
                // must be valid Guid text, and any one that is null or malformed aborts the
                // translation.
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
                    SignalType = service.Translate<SignalType>(value.SignalType),
                    TimeStamp = value.TimeStamp,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception, so the failing field can
                // still be traced.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SV.MeasuredDataHeaderInfoType)}", e);
            }
        }
    }
}
