/*
 * Converts the header of a job's measurement data between NhJobData and JobDataType. It carries
 * the data's own Guid, the optional Guid of the owning job configuration and the measurement time
 * stamp.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhJobDataTranslator : EntityMapperTranslator<NhJobData, JobDataType>
    {
        /// <summary>
        /// CurrentUuid is always formatted, while a null JobConfigGuid is sent as a null string.
        /// The time stamp is copied unchanged under the wire name MeasurementTimeStamp.
        /// </summary>
        protected override JobDataType BusinessToService(IEntityTranslatorService service, NhJobData value)
        {
            try
            {
                return new JobDataType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobConfig = value.JobConfigGuid?.ToString(),
                    MeasurementTimeStamp = value.TimeStamp
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobData)}", e);
            }
        }

        /// <summary>
        /// JobConfig is optional and comes back as a null Guid when absent, but CurrentUuid must be
        /// present.
        /// </summary>
        protected override NhJobData ServiceToBusiness(IEntityTranslatorService service, JobDataType value)
        {
            try
            {
                return new NhJobData
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    TimeStamp = value.MeasurementTimeStamp,
                    JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : (Guid?)null
                };
            }
            catch (Exception e)
            {
                // Raised when CurrentUuid is missing or CurrentUuid or JobConfig is not a valid Guid.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobDataType)}", e);
            }
        }
    }
}
