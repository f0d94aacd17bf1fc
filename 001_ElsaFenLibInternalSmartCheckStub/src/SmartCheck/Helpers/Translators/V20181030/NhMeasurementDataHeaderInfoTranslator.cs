/*
 * Converts the header that describes a stored measurement between its business form and the
 * service type. Sizes, counts, the version, the timestamp and the unit text are copied directly,
 * and the three identifiers switch between Guid and string. The compression, sample and signal
 * type enumerations are each delegated to the translator service, which has to map them in both
 * directions. Any failure, including one from a delegated enum translation, ends in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMeasurementDataHeaderInfoTranslator : EntityMapperTranslator<NhMeasurementDataHeaderInfo, MeasuredDataHeaderInfoType>
    {
        protected override MeasuredDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhMeasurementDataHeaderInfo value)
        {
            try
            {
                // Compression, SampleType and SignalType are not cast here. Each goes through
                // service.Translate, so the service decides how each business enumeration value
                // maps to the service enum.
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
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataHeaderInfo)}", ex);
            }
        }

        protected override NhMeasurementDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, MeasuredDataHeaderInfoType value)
        {
            try
            {
                // The targets come from Basics.Enumerations, and the sample type maps to the enum
                // named Sample. MeasurementConfigUuid, MeasurementUuid and UnitUuid must all be
                // present and parseable. A null or malformed one throws inside the try and is
                // reported as a failure to translate MeasuredDataHeaderInfoType.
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
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasuredDataHeaderInfoType)}", ex);
            }
        }
    }
}
