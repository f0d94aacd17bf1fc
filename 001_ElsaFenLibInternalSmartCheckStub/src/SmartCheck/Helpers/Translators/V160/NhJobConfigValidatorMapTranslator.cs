/*
 * Converts the link between a job configuration and a validator from the Nh business entity to the
 * V160 service type and back. The Active flag is copied as is, and the two guids travel as
 * strings.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhJobConfigValidatorMapTranslator : EntityMapperTranslator<NhJobConfigValidatorMap, JobConfigValidatorMapType>
  {
    protected override JobConfigValidatorMapType BusinessToService(IEntityTranslatorService service, NhJobConfigValidatorMap value)
    {
      try
      {
        return new JobConfigValidatorMapType
        {
          Active = value.Active,
          JobConfig = value.JobConfigGuid.ToString(),
          Validator = value.ValidatorGuid.ToString()
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfigValidatorMap)), ex);
      }
    }

    /// <summary>
    /// Parsing happens inside the try, so a null or non-guid Validator or JobConfig string surfaces
    /// as a CommunicationTranslatorException naming JobConfigValidatorMapType. The parse error is
    /// kept as the inner exception.
    /// </summary>
    protected override NhJobConfigValidatorMap ServiceToBusiness(IEntityTranslatorService service, JobConfigValidatorMapType value)
    {
      try
      {
        return new NhJobConfigValidatorMap
        {
          Active = value.Active,
          JobConfigGuid = new Guid?(new Guid(value.JobConfig)),
          ValidatorGuid = new Guid?(new Guid(value.Validator))
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigValidatorMapType)), ex);
      }
    }
  }
}
