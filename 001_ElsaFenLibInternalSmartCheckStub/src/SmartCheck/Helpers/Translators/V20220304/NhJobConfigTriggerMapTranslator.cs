/*
 * Converts the link between a job configuration and a trigger in both directions. The two Guid
 * references are carried as strings on the service side, and the Active flag is copied as is.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigTriggerMap)}", ex);
            }
        }

        /// <summary>
        /// If either string is null or not a valid Guid, the Guid constructor throws, the exception
        /// is rewrapped below, and no half-filled map is returned. The constructor accepts upper or
        /// lower case, so a Guid's own string form parses back to the same value.
        /// </summary>
        protected override NhJobConfigTriggerMap ServiceToBusiness(IEntityTranslatorService service, JobConfigTriggerMapType value)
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigTriggerMapType)}", ex);
            }
        }
    }
}
