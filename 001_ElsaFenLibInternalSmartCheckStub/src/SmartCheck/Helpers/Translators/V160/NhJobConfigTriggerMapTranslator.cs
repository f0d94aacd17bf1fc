/*
 * Maps a link between a job configuration and a trigger from the Nh business entity to the V160
 * service type and back. The Active flag is copied unchanged, and the two guids are turned into
 * strings and parsed back. Any failure is rethrown as a CommunicationTranslatorException that
 * keeps the original error as its inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhJobConfigTriggerMapTranslator : EntityMapperTranslator<NhJobConfigTriggerMap, JobConfigTriggerMapType>
  {
    protected override JobConfigTriggerMapType BusinessToService(IEntityTranslatorService service, NhJobConfigTriggerMap value)
    {
      try
      {
        return new JobConfigTriggerMapType
        {
          Active = value.Active,
          JobConfig = value.JobConfigGuid.ToString(),
          Trigger = value.TriggerGuid.ToString()
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfigTriggerMap)), ex);
      }
    }

    /// <summary>
    /// Both id strings must parse as guids, for example the 36-character hyphenated form that
    /// Guid.ToString produces. A null or malformed string makes the Guid constructor throw, and the
    /// catch wraps that error.
    /// </summary>
    protected override NhJobConfigTriggerMap ServiceToBusiness(IEntityTranslatorService service, JobConfigTriggerMapType value)
    {
      try
      {
        return new NhJobConfigTriggerMap
        {
          Active = value.Active,
          JobConfigGuid = new Guid?(new Guid(value.JobConfig)),
          TriggerGuid = new Guid?(new Guid(value.Trigger))
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigTriggerMapType)), ex);
      }
    }
  }
}
