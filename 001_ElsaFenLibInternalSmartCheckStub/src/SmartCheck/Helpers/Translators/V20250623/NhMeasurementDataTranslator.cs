/*
 * Converts measurement data records both ways between the business entity and the V20250623
 * service type. Guid references go out as strings and are parsed back, and the details object is
 * passed to the shared translator service. Any failure is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as the inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhMeasurementDataTranslator : EntityMapperTranslator<NhMeasurementData, MeasurementDataType>
    {
        protected override MeasurementDataType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMeasurementData value)
        {
            try
            {
                // Reading value.BinaryData.BinaryData needs a non-null holder; if it is null, the
                // NullReferenceException ends in the catch below. Guid.ToString() writes the
                // default hyphenated lowercase form.
                return new MeasurementDataType
                {
                    BinaryData = value.BinaryData.BinaryData,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobData = value.JobDataGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString(),
                    MeasurementDataDetails = service.Translate<MeasurementDataDetailsXmlType>(value.MeasurementDataDetailsObject),
                    MeasurementTimeStamp = value.TimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementData)), e);
            }
        }

        protected override NhMeasurementData ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MeasurementDataType value)
        {
            try
            {
                var businessData = new NhMeasurementData();

                // Each call builds a new holder with a freshly generated Guid. Translating the
                // same service object twice gives two holders with different ids, because the
                // holder's id is never carried in the service type.
                businessData.BinaryData = new NhBinaryData { CurrentUuid = Guid.NewGuid(), BinaryData = value.BinaryData };

                // new Guid throws on a null or malformed string, which the catch below turns into
                // a translator exception. An empty job data or measurement config reference, as the
                // outgoing direction sends a missing one, becomes null.
                businessData.CurrentUuid = new Guid(value.CurrentUuid);
                businessData.JobDataGuid = string.IsNullOrEmpty(value.JobData) ? (Guid?)null : new Guid(value.JobData);
                businessData.MeasurementConfigGuid = string.IsNullOrEmpty(value.MeasurementConfig) ? (Guid?)null : new Guid(value.MeasurementConfig);
                // Same service round trip as the outgoing direction, now toward the business
                // details type.
                businessData.MeasurementDataDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetails>(value.MeasurementDataDetails);
                businessData.TimeStamp = value.MeasurementTimeStamp;
                businessData.SavedByAlarmStatusChange = value.SavedByAlarmStatusChange;

                return businessData;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataType)), e);
            }
        }
    }
}
