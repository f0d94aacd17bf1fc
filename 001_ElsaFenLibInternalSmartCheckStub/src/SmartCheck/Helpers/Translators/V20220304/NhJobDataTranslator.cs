/*
 * Moves job measurement data between the business entity and the service type. The current
 * identifier and the optional job configuration reference travel as strings, and the timestamp is
 * copied across under a different property name. Errors in either direction are rethrown as
 * CommunicationTranslatorException, with the original kept as the inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhJobDataTranslator : EntityMapperTranslator<NhJobData, JobDataType>
    {
        /// <summary>
        /// A null JobConfigGuid stays null through the ?. operator instead of becoming a string.
        /// This lets the reverse method tell an absent reference from a present one by checking for
        /// null.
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobData)}", ex);
            }
        }

        protected override NhJobData ServiceToBusiness(IEntityTranslatorService service, JobDataType value)
        {
            try
            {
                // CurrentUuid must be a valid GUID string and JobConfig one or null. If CurrentUuid
                // is null or either is malformed, the method throws and nothing partial is returned.
                return new NhJobData
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    TimeStamp = value.MeasurementTimeStamp,
                    JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : (Guid?)null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobDataType)}", ex);
            }
        }
    }
}
