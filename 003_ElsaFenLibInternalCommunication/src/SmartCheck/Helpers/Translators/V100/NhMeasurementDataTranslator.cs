/*
 * Converts a measurement record between the business entity NhMeasurementData and the SmartCheck
 * V100 MeasurementDataType in both directions. Going out, the raw bytes are lifted out of the
 * NhBinaryData wrapper and the identifiers are turned into strings. Coming in, the strings are
 * parsed back into Guids, an empty job or config reference maps to null, and the bytes are wrapped
 * in a new NhBinaryData. The nested details object is converted through the shared translator
 * service in each direction, and failures are rewrapped as a CommunicationTranslatorException
 * naming the source type.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

    /// <summary>
    /// Definies the <see cref="NhMeasurementDataTranslator" />
    /// </summary>
    public class NhMeasurementDataTranslator : EntityMapperTranslator<NhMeasurementData, MeasurementDataType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NhMeasurementData"/></param>
        /// <returns>The <see cref="MeasurementDataType"/></returns>
        protected override MeasurementDataType BusinessToService(IEntityTranslatorService service, NhMeasurementData value)
        {
            // A null value or a failing details translation ends in the catch below as a wrapped
            // exception.
            try
            {
                // The three identifiers become strings, a missing job or config an empty string, and
                // the details object is translated through the shared service by the translator
                // registered for its type.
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
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementData)}", exception);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="MeasurementDataType"/></param>
        /// <returns>The <see cref="NhMeasurementData"/></returns>
        protected override NhMeasurementData ServiceToBusiness(IEntityTranslatorService service, MeasurementDataType value)
        {
            // CurrentUuid is parsed without an empty check, so a null, empty or malformed string
            // throws. An empty or null JobData or MeasurementConfig becomes a null Guid instead of
            // an error.
            try
            {
                // The binary wrapper receives a fresh random id from Guid.NewGuid on every call,
                // so translating the same service record twice yields two different wrapper ids;
                // only the raw bytes come from the message.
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
            catch (Exception exception)
            {
                // The message names MeasurementDataType, marking the service-to-business direction
                // as the one that failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataType)}", exception);
            }
        }
    }
}
