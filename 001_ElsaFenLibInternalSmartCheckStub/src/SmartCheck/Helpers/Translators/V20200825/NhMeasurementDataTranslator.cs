/*
 * Translates a measurement record between the business entity and the service type. On the
 * business side the raw bytes sit inside a separate binary-data object, and nested details are
 * converted by the translator service. Job data and measurement configuration are optional Guid
 * references that the service side carries as strings. Errors anywhere are wrapped in a
 * CommunicationTranslatorException naming the input type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMeasurementDataTranslator : EntityMapperTranslator<NhMeasurementData, MeasurementDataType>
    {
        protected override MeasurementDataType BusinessToService(IEntityTranslatorService service, NhMeasurementData value)
        {
            try
            {
                // Only the bytes are taken from the binary-data object, so a null BinaryData
                // throws and the error is wrapped. A JobDataGuid or MeasurementConfigGuid without
                // a value becomes an empty string, because Nullable<Guid>.ToString() returns ""
                // when HasValue is false.
                var retVal = new MeasurementDataType()
                {
                    BinaryData = value.BinaryData.BinaryData,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobData = value.JobDataGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString(),
                    MeasurementDataDetails = service.Translate<MeasurementDataDetailsXmlType>(value.MeasurementDataDetailsObject),
                    MeasurementTimeStamp = value.TimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementData)), ex);
            }
        }

        protected override NhMeasurementData ServiceToBusiness(IEntityTranslatorService service, MeasurementDataType value)
        {
            try
            {
                // Every call creates a new binary-data object with a fresh Guid, so translating
                // the same record twice gives two different binary-data identifiers. The optional
                // references undo the empty-string rule: a missing job reference goes null -> ""
                // -> null, while non-empty text must parse as a Guid.
                var retVal = new NhMeasurementData()
                {
                    BinaryData = new NhBinaryData()
                    {
                        CurrentUuid = Guid.NewGuid(),
                        BinaryData = value.BinaryData
                    },
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = string.IsNullOrEmpty(value.JobData) ? (Guid?)null : new Guid(value.JobData),
                    MeasurementConfigGuid = string.IsNullOrEmpty(value.MeasurementConfig) ? (Guid?)null : new Guid(value.MeasurementConfig),
                    MeasurementDataDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetails>(value.MeasurementDataDetails),
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataType)), ex);
            }
        }
    }
}
