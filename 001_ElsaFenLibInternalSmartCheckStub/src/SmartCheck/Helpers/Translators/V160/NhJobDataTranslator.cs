/*
 * Translates job data between the Nh entity and the V160 service type. Job data is a measurement
 * timestamp that belongs to an optional job configuration and is identified by its current uuid.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhJobDataTranslator : EntityMapperTranslator<NhJobData, JobDataType>
  {
    /// <summary>
    /// The cast reaches CurrentUuid through the base type. A null JobConfigGuid is sent as a null
    /// string.
    /// </summary>
    protected override JobDataType BusinessToService(IEntityTranslatorService service, NhJobData value)
    {
      try
      {
        return new JobDataType
        {
          CurrentUuid = ((NhCurrentUuidEntity) value).CurrentUuid.ToString(),
          JobConfig = value.JobConfigGuid?.ToString(),
          MeasurementTimeStamp = value.TimeStamp
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobData)), ex);
      }
    }

    /// <summary>
    /// CurrentUuid is required in this direction. A null or malformed string makes the Guid
    /// constructor throw, and the catch wraps that as a CommunicationTranslatorException naming
    /// JobDataType.
    /// </summary>
    protected override NhJobData ServiceToBusiness(IEntityTranslatorService service, JobDataType value)
    {
      try
      {
        NhJobData jobData = new NhJobData();
        ((NhCurrentUuidEntity) jobData).CurrentUuid = new Guid(value.CurrentUuid);
        jobData.TimeStamp = value.MeasurementTimeStamp;
        // JobConfig is optional. A null string stays a null guid, which matches the null string
        // that BusinessToService sends, while any non-null value must parse as a guid.
        jobData.JobConfigGuid = value.JobConfig != null ? new Guid?(new Guid(value.JobConfig)) : null;
        return jobData;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobDataType)), ex);
      }
    }
  }
}
