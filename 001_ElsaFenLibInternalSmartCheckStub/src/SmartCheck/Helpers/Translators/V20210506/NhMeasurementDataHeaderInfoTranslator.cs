/*
 * Maps the header information of a measurement's binary data between the business entity and the
 * service type. The version, counts, sizes, timestamp and unit text are assigned as they are, and
 * the three Uuids switch between Guid and string. Compression, sample and signal kinds each go
 * through service.Translate to move between the service enumerations and those in
 * Basics.Enumerations. Both directions wrap every failure in a CommunicationTranslatorException
 * that names the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMeasurementDataHeaderInfoTranslator : EntityMapperTranslator<NhMeasurementDataHeaderInfo, MeasuredDataHeaderInfoType>
    {
        /// <summary>
        /// All three nested Translate calls run inside the try. An exception from any of them
        /// therefore leaves as the inner exception of the wrapper thrown below, along with any
        /// failure in reading the value.
        /// </summary>
        protected override MeasuredDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhMeasurementDataHeaderInfo value)
        {
            try
            {
                return new MeasuredDataHeaderInfoType()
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
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataHeaderInfo)), exception);
            }
        }

        /// <summary>
        /// All three Uuid strings must be present and in Guid form, because a null or malformed
        /// MeasurementConfigUuid, MeasurementUuid or UnitUuid makes new Guid throw. The enum
        /// targets carry the Basics.Enumerations qualifier so they resolve to the business
        /// enumerations. Without it they would resolve to the service types of the same or similar
        /// names imported from the service namespace above.
        /// </summary>
        protected override NhMeasurementDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, MeasuredDataHeaderInfoType value)
        {
            try
            {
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
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasuredDataHeaderInfoType)), exception);
            }
        }
    }
}
