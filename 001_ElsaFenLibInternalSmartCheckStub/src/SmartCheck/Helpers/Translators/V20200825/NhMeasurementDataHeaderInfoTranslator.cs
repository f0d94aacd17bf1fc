/*
 * Maps the header that describes a block of measured samples between the business entity and the
 * service type. The counts, sizes, binary header version, timestamp and unit text are copied
 * directly, and the measurement, configuration and unit identifiers change between Guid and
 * string. The compression, sample and signal-type enumerations are each converted by the
 * translator service into the matching enumeration on the other side. Any failure, from an
 * enumeration translation or from Guid parsing, is rethrown as a CommunicationTranslatorException
 * naming the input type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMeasurementDataHeaderInfoTranslator : EntityMapperTranslator<NhMeasurementDataHeaderInfo, MeasuredDataHeaderInfoType>
    {
        protected override MeasuredDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhMeasurementDataHeaderInfo value)
        {
            try
            {
                // The three service.Translate calls need translators to CompressionType,
                // SampleType and SignalType to be reachable through the service. All other members
                // are assigned without conversion, with Guids written by ToString() in the default
                // format.
                var retVal = new MeasuredDataHeaderInfoType()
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

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataHeaderInfo)), ex);
            }
        }

        protected override NhMeasurementDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, MeasuredDataHeaderInfoType value)
        {
            try
            {
                // The reverse enumeration targets come from Basics.Enumerations, with Sample as
                // the business counterpart of the service SampleType. Each of the three identifier
                // strings goes through new Guid, so one absent or malformed identifier stops the
                // whole header translation.
                var retVal = new NhMeasurementDataHeaderInfo()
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

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasuredDataHeaderInfoType)), ex);
            }
        }
    }
}
