/*
 * Converts a stored measurement between the business entity and the service MeasurementDataType.
 * The binary payload moves between a nested NhBinaryData object and a flat field. The current id
 * is required. The job and configuration ids are optional on both sides. The details object is
 * passed to service.Translate, which is the pair handled by NhMeasurementDataDetailsTranslator.
 * The time stamp and the alarm-status flag are copied.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMeasurementDataTranslator : EntityMapperTranslator<NhMeasurementData, MeasurementDataType>
    {
        protected override MeasurementDataType BusinessToService(IEntityTranslatorService service, NhMeasurementData value)
        {
            try
            {
                // Reading value.BinaryData.BinaryData throws if the nested binary object is null,
                // and the catch wraps that error. When a nullable job or config id has no value,
                // Nullable.ToString() gives an empty string. ServiceToBusiness's IsNullOrEmpty
                // check turns that empty string back into null.
                return new MeasurementDataType
                {
                    BinaryData = value.BinaryData.BinaryData,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobData = value.JobDataGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString(),
                    MeasurementDataDetails = service.Translate<MeasurementDataDetailsXmlType>(value.MeasurementDataDetailsObject),
                    MeasurementTimeStamp = value.TimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {nameof(NhMeasurementData)}", exc);
            }
        }
        /// <summary>
        /// Reverse direction. The service payload is a flat byte field that gets wrapped in a new
        /// NhBinaryData.
        /// </summary>
        protected override NhMeasurementData ServiceToBusiness(IEntityTranslatorService service, MeasurementDataType value)
        {
            try
            {
                // The wrapper's own CurrentUuid comes from Guid.NewGuid() on every call, so
                // translating the same message twice gives two different binary ids. CurrentUuid
                // of the measurement is required: new Guid throws on null. JobData and
                // MeasurementConfig become null when they are null or empty, and are parsed
                // otherwise.
                return new NhMeasurementData
                {
                    BinaryData = new NhBinaryData
                    {
                        CurrentUuid = Guid.NewGuid(),
                        BinaryData = value.BinaryData
                    },
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = string.IsNullOrEmpty(value.JobData) ? (Guid?)null : new Guid(value.JobData),
                    MeasurementConfigGuid = string.IsNullOrEmpty(value.MeasurementConfig) ? (Guid?)null : new Guid(value.MeasurementConfig),
                    MeasurementDataDetailsObject = service.Translate<NhMeasurementDataDetails>(value.MeasurementDataDetails),
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {nameof(MeasurementDataType)}", exc);
            }
        }
    }
}
