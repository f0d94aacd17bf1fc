/*
 * Converts a whole measurement record between business and service form, delegating the details
 * block to the translator service and reshaping the rest. On the way out, the raw bytes are taken
 * from the wrapped NhBinaryData and the job and configuration references become strings. On the
 * way in, the bytes are wrapped in a new NhBinaryData and empty references become null.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMeasurementDataTranslator : EntityMapperTranslator<NhMeasurementData, MeasurementDataType>
    {
        protected override MeasurementDataType BusinessToService(IEntityTranslatorService service, NhMeasurementData value)
        {
            try
            {
                // JobDataGuid and MeasurementConfigGuid are nullable. A null one becomes an empty
                // string through Nullable ToString, which ServiceToBusiness reads back as null, so
                // an absent reference survives a round trip. value.BinaryData must be non-null
                // here, or the resulting NullReferenceException is wrapped like any other failure.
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementData)}", ex);
            }
        }

        protected override NhMeasurementData ServiceToBusiness(IEntityTranslatorService service, MeasurementDataType value)
        {
            try
            {
                // Each call creates a new NhBinaryData with a freshly generated CurrentUuid, so
                // translating the same message twice gives binary records with different
                // identifiers. For JobData and MeasurementConfig, null or empty means no
                // reference. Any other text must parse as a Guid, or the whole translation fails.
                return new NhMeasurementData
                {
                    BinaryData = new NhBinaryData { CurrentUuid = Guid.NewGuid(), BinaryData = value.BinaryData },
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = string.IsNullOrEmpty(value.JobData) ? (Guid?)null : new Guid(value.JobData),
                    MeasurementConfigGuid = string.IsNullOrEmpty(value.MeasurementConfig) ? (Guid?)null : new Guid(value.MeasurementConfig),
                    MeasurementDataDetailsObject = service.Translate<NhMeasurementDataDetails>(value.MeasurementDataDetails),
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataType)}", ex);
            }
        }
    }
}
