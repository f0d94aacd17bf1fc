/*
 * Converts the header info of a measured signal between the business entity and the service type.
 * Counts, sizes, version, timestamp and unit text are copied as they are. The compression, sample
 * and signal type enumerations are handed to service.Translate so each side gets its own enum
 * type. The measurement, measurement config and unit identifiers are Guids on the business side
 * and strings on the service side.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ServiceTypes = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using BusinessTypes = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMeasurementDataHeaderInfoTranslator : EntityMapperTranslator<BusinessTypes.NhMeasurementDataHeaderInfo, ServiceTypes.MeasuredDataHeaderInfoType>
    {
        #region Methods

        protected override ServiceTypes.MeasuredDataHeaderInfoType BusinessToService(IEntityTranslatorService service, BusinessTypes.NhMeasurementDataHeaderInfo value)
        {
            try
            {
                // The three enum values are converted by the service, not by a cast, so they map
                // through the service's translators rather than by numeric value. The three Guids
                // are written in the default lower-case hyphenated form.
                return new ServiceTypes.MeasuredDataHeaderInfoType()
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    Compression = service.Translate<ServiceTypes.CompressionType>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    MeasurementConfigUuid = value.MeasurementConfigUuid.ToString(),
                    MeasurementUuid = value.MeasurementUuid.ToString(),
                    SampleCount = value.SampleCount,
                    SampleType = service.Translate<ServiceTypes.SampleType>(value.SampleType),
                    SignalType = service.Translate<ServiceTypes.SignalType>(value.SignalType),
                    TimeStamp = value.TimeStamp,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                };
            }
            catch (Exception ex)
            {
                // Wraps any failure, whether from an enum translation or from the Guid formatting,
                // with the business header type named.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessTypes.NhMeasurementDataHeaderInfo)), ex);
            }
        }

        protected override BusinessTypes.NhMeasurementDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasuredDataHeaderInfoType value)
        {
            try
            {
                // Service enums map to Basics.Enumerations types; note that SampleType maps to the
                // enum named Sample. All three Guid strings must parse, so one null or malformed
                // identifier fails the whole header.
                return new BusinessTypes.NhMeasurementDataHeaderInfo()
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
            catch (Exception ex)
            {
                // The message names the service header type, and the original exception stays as
                // the inner one.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasuredDataHeaderInfoType)), ex);
            }
        }
        #endregion
    }
}
