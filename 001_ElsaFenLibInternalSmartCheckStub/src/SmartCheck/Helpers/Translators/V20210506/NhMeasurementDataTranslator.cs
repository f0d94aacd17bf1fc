/*
 * Translates a stored measurement between the business entity and the service type. Outbound, the
 * binary payload is taken out of its NhBinaryData wrapper and the optional job and configuration
 * Guids become strings. Inbound, a fresh wrapper is built around the payload and empty strings
 * become null Guids. The nested details object goes through service.Translate in each direction,
 * and any failure is rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMeasurementDataTranslator : EntityMapperTranslator<NhMeasurementData, MeasurementDataType>
    {
        /// <summary>
        /// A null BinaryData wrapper throws on access and is wrapped below. JobDataGuid and
        /// MeasurementConfigGuid are nullable, and ToString on an empty Nullable&lt;Guid&gt; gives
        /// an empty string. ServiceToBusiness turns that empty string back into null, so an absent
        /// job or configuration survives the round trip.
        /// </summary>
        protected override MeasurementDataType BusinessToService(IEntityTranslatorService service, NhMeasurementData value)
        {
            try
            {
                return new MeasurementDataType()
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementData)), exception);
            }
        }

        /// <summary>
        /// The NhBinaryData wrapper gets a new id from Guid.NewGuid on every call, since only the
        /// raw bytes travel in the service type. Translating the same message twice therefore
        /// yields two wrappers with different ids. CurrentUuid has no empty check and must be a
        /// valid Guid string.
        /// </summary>
        protected override NhMeasurementData ServiceToBusiness(IEntityTranslatorService service, MeasurementDataType value)
        {
            try
            {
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataType)), exception);
            }
        }
    }
}
