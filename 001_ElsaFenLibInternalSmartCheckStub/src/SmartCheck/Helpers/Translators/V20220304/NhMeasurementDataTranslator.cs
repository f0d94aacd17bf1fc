/*
 * Converts a full measurement record between the business entity and the service type. The raw
 * binary payload is unwrapped from, or wrapped into, a business binary-data object. The record's
 * identifiers move between Guid and string form, and the details object is converted through
 * service.Translate, which walks the details, signal and header tree. The job data and measurement
 * config references may be absent, and an absent reference round-trips as an empty string.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ServiceTypes = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using BusinessTypes = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMeasurementDataTranslator : EntityMapperTranslator<BusinessTypes.NhMeasurementData, ServiceTypes.MeasurementDataType>
    {
        #region Methods

        protected override ServiceTypes.MeasurementDataType BusinessToService(IEntityTranslatorService service, BusinessTypes.NhMeasurementData value)
        {
            try
            {
                // Only the inner BinaryData of the business binary wrapper is sent; the wrapper's
                // own identifier is not part of the service type. JobDataGuid and
                // MeasurementConfigGuid are nullable, and Nullable<Guid>.ToString() returns an
                // empty string when there is no value, which ServiceToBusiness turns back into
                // null.
                return new ServiceTypes.MeasurementDataType()
                {
                    BinaryData = value.BinaryData.BinaryData,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobData = value.JobDataGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString(),
                    MeasurementDataDetails = service.Translate<ServiceTypes.MeasurementDataDetailsXmlType>(value.MeasurementDataDetailsObject),
                    MeasurementTimeStamp = value.TimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessTypes.NhMeasurementData)), ex);
            }
        }

        protected override BusinessTypes.NhMeasurementData ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasurementDataType value)
        {
            try
            {
                // Built step by step rather than with one initializer, but the outcome is the
                // same: a failure in any step throws, and nothing partial is returned.
                var instance = new BusinessTypes.NhMeasurementData();
                // A new binary wrapper is created with a fresh Guid.NewGuid() on every call, so
                // translating the same service record twice gives two wrappers with different
                // identifiers.
                instance.BinaryData = new BusinessTypes.NhBinaryData()
                {
                    CurrentUuid = Guid.NewGuid(),
                    BinaryData = value.BinaryData,
                };
                // Each referenced identifier must parse as a Guid, an empty job data or measurement
                // config reference becomes null; the first failure aborts the whole record.
                instance.CurrentUuid = new Guid(value.CurrentUuid);
                // Example: JobData "" or null becomes null, while
                // "3f2504e0-4f89-11d3-9a0c-0305e82c3301" becomes that Guid. Text that is not a
                // Guid throws and is wrapped below.
                instance.JobDataGuid = string.IsNullOrEmpty(value.JobData) ? (Guid?)null : new Guid(value.JobData);
                instance.MeasurementConfigGuid = string.IsNullOrEmpty(value.MeasurementConfig) ? (Guid?)null : new Guid(value.MeasurementConfig);
                // The details object is converted by the service into the business details type,
                // which in turn pulls in the signal translator.
                instance.MeasurementDataDetailsObject = service.Translate<BusinessTypes.Details.MeasurementData.NhMeasurementDataDetails>(value.MeasurementDataDetails);
                instance.TimeStamp = value.MeasurementTimeStamp;
                instance.SavedByAlarmStatusChange = value.SavedByAlarmStatusChange;

                return instance;
            }
            catch (Exception ex)
            {
                // The message names the service measurement type, and the inner exception carries
                // the step that failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasurementDataType)), ex);
            }
        }
        #endregion
    }
}
