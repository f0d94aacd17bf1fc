/*
 * Maps the link between a job configuration and a trigger in both directions. The business side
 * holds the two ends as Guids and the wire side holds them as strings, and the Active flag is
 * copied unchanged.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhJobConfigTriggerMapTranslator : EntityMapperTranslator<NhJobConfigTriggerMap, JobConfigTriggerMapType>
    {
        /// <summary>
        /// Both Guids are formatted with the default ToString, giving hyphenated lowercase text.
        /// </summary>
        protected override JobConfigTriggerMapType BusinessToService(IEntityTranslatorService service,
            NhJobConfigTriggerMap value)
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigTriggerMap)}", e);
            }
        }

        /// <summary>
        /// Both strings are required. A null or malformed JobConfig or Trigger makes the Guid
        /// constructor throw, and the catch turns that into a CommunicationTranslatorException that
        /// names the wire type.
        /// </summary>
        protected override NhJobConfigTriggerMap ServiceToBusiness(IEntityTranslatorService service,
            JobConfigTriggerMapType value)
        {
            try
            {
                return new NhJobConfigTriggerMap
                {
                    Active = value.Active,
                    JobConfigGuid = new Guid(value.JobConfig),
                    TriggerGuid = new Guid(value.Trigger)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigTriggerMapType)}", e);
            }
        }
    }
}
