/*
 * Translates a complete measurement record. Scalar fields are copied directly, and the nested
 * details object goes through the translator service. The raw bytes move between the service
 * type's byte field and a separate binary-data entity on the business side. The job and
 * measurement-configuration links are optional on the way in. Every failure is wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using SV = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMeasurementDataTranslator :
        EntityMapperTranslator<NhMeasurementData, SV.MeasurementDataType>
    {
        protected override SV.MeasurementDataType BusinessToService(
            IEntityTranslatorService service, NhMeasurementData value)
        {
            try
            {
                // The bytes are read from the business entity's binary-data child, so a missing
                // child throws a NullReferenceException, which the catch below wraps. The details
                // object is translated by whatever translator the service holds for the
                // service-side details type.
                return new SV.MeasurementDataType
                {
                    BinaryData = value.BinaryData.BinaryData,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobData = value.JobDataGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString(),
                    MeasurementDataDetails = service.Translate<SV.MeasurementDataDetailsXmlType>(value
                        .MeasurementDataDetailsObject),
                    MeasurementTimeStamp = value.TimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange
                };
            }
            catch (Exception e)
            {
                // The wrapped exception keeps the original as inner exception, including failures
                // raised by the nested details translation.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasurementData)}", e);
            }
        }

        protected override NhMeasurementData ServiceToBusiness(
            IEntityTranslatorService service, SV.MeasurementDataType value)
        {
            try
            {
                // A new binary-data entity is created with a fresh Guid from Guid.NewGuid() on
                // every call. Translating the same service object twice therefore gives binary
                // records with different identifiers. A null or empty JobData or MeasurementConfig
                // string becomes a null Guid rather than an error, while CurrentUuid is required
                // and must parse.
                return new NhMeasurementData
                {
                    BinaryData = new NhBinaryData
                        {CurrentUuid = Guid.NewGuid(), BinaryData = value.BinaryData},
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = string.IsNullOrEmpty(value.JobData) ? (Guid?)null : new Guid(value.JobData),
                    MeasurementConfigGuid = string.IsNullOrEmpty(value.MeasurementConfig) ? (Guid?)null : new Guid(value.MeasurementConfig),
                    MeasurementDataDetailsObject =
                        service.Translate<NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetails>(value
                            .MeasurementDataDetails),
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange
                };
            }
            catch (Exception e)
            {
                // The message names the service-side measurement type, since that is the object
                // being read in this direction.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SV.MeasurementDataType)}", e);
            }
        }
    }
}
