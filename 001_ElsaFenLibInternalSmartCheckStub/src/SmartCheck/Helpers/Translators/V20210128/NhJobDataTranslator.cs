/*
 * Maps a job data record between NhJobData and JobDataType. CurrentUuid and the optional JobConfig
 * Guid are carried as strings, and the measurement timestamp is copied as it is. Errors in either
 * direction are wrapped in CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    using System;

    public class NhJobDataTranslator : EntityMapperTranslator<NhJobData, JobDataType>
    {
        /// <summary>
        /// CurrentUuid is written unconditionally. TimeStamp appears as MeasurementTimeStamp on the
        /// service side and is not converted.
        /// </summary>
        protected override JobDataType BusinessToService(IEntityTranslatorService service, NhJobData value)
        {
            try
            {
                // A null JobConfigGuid becomes a null string, which the reverse mapping reads back
                // as null.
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
        /// The timestamp is copied back unchanged, so a round trip keeps it exactly.
        /// </summary>
        protected override NhJobData ServiceToBusiness(IEntityTranslatorService service, JobDataType value)
        {
            try
            {
                // CurrentUuid must be a valid Guid string and JobConfig one or null, otherwise the
                // exception is wrapped below.
                return new NhJobData
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    TimeStamp = value.MeasurementTimeStamp,
                    JobConfigGuid = value.JobConfig != null ? new Guid?(new Guid(value.JobConfig)) : null
                };
            }
            catch (Exception e)
            {
                // The message names JobDataType, the input type, so a wrapped error shows which
                // direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobDataType)), e);
            }
        }
    }
}
