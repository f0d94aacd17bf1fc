/*
 * Converts measurement job data between NhJobData and JobDataType. The business TimeStamp travels
 * as MeasurementTimeStamp, and the job's own Guid is required. The link to its job configuration
 * is optional and is written as a null string when absent. Errors in either direction are rethrown
 * as CommunicationTranslatorException with the original as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhJobDataTranslator :
        EntityMapperTranslator<NhJobData, JobDataType>
    {
        protected override JobDataType BusinessToService(IEntityTranslatorService service, NhJobData value)
        {
            try
            {
                // JobConfigGuid uses ?. so that a job without a configuration gives a null
                // JobConfig rather than an error. CurrentUuid has no such guard.
                return new JobDataType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobConfig = value.JobConfigGuid?.ToString(),
                    MeasurementTimeStamp = value.TimeStamp
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobData)), e);
            }
        }

        /// <summary>
        /// CurrentUuid and a present JobConfig must parse as Guids, otherwise translation fails
        /// with the wrapped exception.
        /// </summary>
        protected override NhJobData ServiceToBusiness(IEntityTranslatorService service, JobDataType value)
        {
            try
            {
                // The ternary keeps a missing JobConfig as null instead of parsing it, which
                // matches the null written by the outbound mapping.
                return new NhJobData
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    TimeStamp = value.MeasurementTimeStamp,
                    JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : (Guid?)null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobDataType)), e);
            }
        }
    }
}
