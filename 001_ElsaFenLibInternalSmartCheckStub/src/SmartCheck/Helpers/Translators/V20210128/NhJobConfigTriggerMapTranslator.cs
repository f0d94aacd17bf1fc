/*
 * Maps the link between a job configuration and a trigger. Both Guids become strings going out and
 * are parsed back coming in, and the Active flag is copied. Failures are rethrown as
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    using System;

    public class NhJobConfigTriggerMapTranslator : EntityMapperTranslator<NhJobConfigTriggerMap, JobConfigTriggerMapType>
    {
        /// <summary>
        /// Both Guids are written with ToString whether or not they hold a value.
        /// </summary>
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
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfigTriggerMap)), e);
            }
        }

        /// <summary>
        /// Both strings are required, because the Guid constructor throws on null or non-Guid text.
        /// A map with an absent JobConfig or Trigger therefore cannot be read back and fails as a
        /// whole. A successful result always holds both Guids.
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
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigTriggerMapType)), e);
            }
        }
    }
}
