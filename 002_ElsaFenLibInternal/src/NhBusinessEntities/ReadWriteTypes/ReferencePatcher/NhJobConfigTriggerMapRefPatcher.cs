/*
 * Connects a job-config-to-trigger map entry to its job config and trigger by guid, using
 * container entities or MustLoadFromDatabase placeholders.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhJobConfigTriggerMapRefPatcher
    {
        public static void SetReferences(NhJobConfigTriggerMap data, NhEntityContainer container)
        {
            // Run after the job configs are in the container, this links to those instances. Run
            // earlier, it leaves placeholders that a later call replaces.
            if (data.JobConfig == null || data.JobConfig.MustLoadFromDatabase)
            {
                if (data.JobConfigGuid != null)
                {
                    var temp_uuid = (System.Guid)data.JobConfigGuid;
                    data.JobConfig = (container.Contains<NhJobConfig>(temp_uuid)) ? container.Get<NhJobConfig>(temp_uuid) : new NhJobConfig { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            if (data.Trigger == null || data.Trigger.MustLoadFromDatabase)
            {
                // With no trigger guid, Trigger keeps its current value.
                if (data.TriggerGuid != null)
                {
                    var temp_uuid = (System.Guid)data.TriggerGuid;
                    data.Trigger = (container.Contains<NhTrigger>(temp_uuid)) ? container.Get<NhTrigger>(temp_uuid) : new NhTrigger { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
        }
    }
}
