/*
 * Maps the link between a job configuration and a trigger to and from JobConfigTriggerMapType.
 * Both Guids become strings going out and are parsed back coming in, and the Active flag is copied
 * unchanged in both directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhJobConfigTriggerMapTranslator :
        EntityMapperTranslator<NhJobConfigTriggerMap, JobConfigTriggerMapType>
    {
        protected override JobConfigTriggerMapType BusinessToService(IEntityTranslatorService service, NhJobConfigTriggerMap value)
        {
            try
            {
                // Guid.ToString gives the hyphenated 36-character form, which the reverse method
                // parses back to the same Guid.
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

        protected override NhJobConfigTriggerMap ServiceToBusiness(IEntityTranslatorService service, JobConfigTriggerMapType value)
        {
            try
            {
                // Both references are required here. A null or malformed JobConfig or Trigger
                // string makes new Guid throw, and the catch turns that into
                // CommunicationTranslatorException.
                return new NhJobConfigTriggerMap
                {
                    Active = value.Active,
                    JobConfigGuid = new Guid(value.JobConfig),
                    TriggerGuid = new Guid(value.Trigger)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigTriggerMapType)), e);
            }
        }
    }
}
