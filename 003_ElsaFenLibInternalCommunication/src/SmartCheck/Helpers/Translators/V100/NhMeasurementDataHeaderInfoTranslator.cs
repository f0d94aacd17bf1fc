/*
 * Maps the header info of measured data between the business entity and the SmartCheck V100
 * service type. Counts, sizes, the binary header version, the time stamp and the unit string are
 * copied directly. The compression, sample and signal type enums are converted through the
 * translator service. The measurement, measurement configuration and unit identifiers travel as
 * strings on the service side and as Guids in the business entity. Here the BusinessEntities alias
 * points one namespace higher than in the sibling translators, which is why the type paths repeat
 * BusinessEntities.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities;
using ServiceTypes = ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator that maps between data types. 
    /// </summary>
    public class NhMeasurementDataHeaderInfoTranslator : EntityMapperTranslator<BusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataHeaderInfo, ServiceTypes.MeasuredDataHeaderInfoType>
    {
        /// <summary>
        /// Methode that creates and populates the service entity 
        /// from a populated business entity
        /// </summary>
        /// <param name="service">Provides the translator service</param>
        /// <param name="value">The business entity</param>
        /// <returns>The populated service entity</returns>
        protected override ServiceTypes.MeasuredDataHeaderInfoType BusinessToService(IEntityTranslatorService service, BusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataHeaderInfo value)
        {
            try
            {
                // Enum values are handed to the translator service rather than cast, so the
                // mapping between the service enums and the business enums lives in the
                // translators the service holds for them.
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
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception e)
            {
                // The message names the source type of the direction that failed, and the inner
                // exception keeps the original cause.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataHeaderInfo)), e);
            }
        }

        /// <summary>
        /// Method that creates and populates the business entity
        /// from the populated service entity
        /// </summary>
        /// <param name="service">Provides the translator service</param>
        /// <param name="value">The service entity</param>
        /// <returns>The populated business entity</returns>
        protected override BusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasuredDataHeaderInfoType value)
        {
            try
            {
                // Each of the three Guid constructors throws on a null or malformed identifier
                // string, and the catch below wraps the exception; the numeric fields and
                // TimeStamp need no conversion.
                return new BusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataHeaderInfo()
                {
                    BinaryHeaderVersion =  value.BinaryHeaderVersion,
                    Compression = service.Translate<LibInternal.Basics.Enumerations.Compression>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    MeasurementConfigUuid = new Guid(value.MeasurementConfigUuid),
                    MeasurementUuid = new Guid(value.MeasurementUuid),
                    SampleCount = value.SampleCount,
                    SampleType = service.Translate<LibInternal.Basics.Enumerations.Sample>(value.SampleType),
                    SignalType = service.Translate<LibInternal.Basics.Enumerations.SignalType>(value.SignalType),
                    TimeStamp = value.TimeStamp,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasuredDataHeaderInfoType)), e);
            }
        }
    }
}
