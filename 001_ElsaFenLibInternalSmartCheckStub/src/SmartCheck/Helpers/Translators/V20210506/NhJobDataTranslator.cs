/*
 * Converts measurement job data, NhJobData, to and from JobDataType, carrying the current id, the
 * optional job configuration id and the measurement timestamp. Ids travel as Guid strings, and
 * failures are wrapped in CommunicationTranslatorException.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    #region NhJobDataTranslator

    public class NhJobDataTranslator
    : EntityMapperTranslator<NhJobData, JobDataType>
    {
        #region Methods

        protected override JobDataType BusinessToService(IEntityTranslatorService service, NhJobData value)
        {
            try
            {
                // The null-conditional ToString leaves JobConfig null when no job configuration id
                // is set, rather than producing a string.
                return new JobDataType()
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobConfig = value.JobConfigGuid?.ToString(),
                    MeasurementTimeStamp = value.TimeStamp,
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
                // Fields are set one by one, and CurrentUuid is parsed first, so a bad id fails
                // before the timestamp or the job configuration are read.
                NhJobData entity = new NhJobData();

                entity.CurrentUuid = new Guid(value.CurrentUuid);
                entity.TimeStamp = value.MeasurementTimeStamp;
                // Mirrors the outbound null check: a null JobConfig string maps back to a null
                // Guid, and any other string must parse.
                entity.JobConfigGuid = value.JobConfig != null ? new Guid?(new Guid(value.JobConfig)) : null;

                return entity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobDataType)}", ex);
            }
        }

        #endregion
    }

    #endregion
}
