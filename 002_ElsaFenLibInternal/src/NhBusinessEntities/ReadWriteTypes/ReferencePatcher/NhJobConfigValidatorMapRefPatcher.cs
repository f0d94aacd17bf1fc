/*
 * Connects a job-config-to-validator map entry to its job config and validator by guid. It reuses
 * container entities and otherwise creates placeholders flagged for database loading.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhJobConfigValidatorMapRefPatcher
    {
        public static void SetReferences(NhJobConfigValidatorMap data, NhEntityContainer container)
        {
            // Only null or placeholder references are resolved, so a loaded JobConfig survives
            // repeated calls.
            if (data.JobConfig == null || data.JobConfig.MustLoadFromDatabase)
            {
                if (data.JobConfigGuid != null)
                {
                    var temp_uuid = (System.Guid)data.JobConfigGuid;
                    data.JobConfig = (container.Contains<NhJobConfig>(temp_uuid)) ? container.Get<NhJobConfig>(temp_uuid) : new NhJobConfig { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            if (data.Validator == null || data.Validator.MustLoadFromDatabase)
            {
                if (data.ValidatorGuid != null)
                {
                    // For a guid the container lacks, Validator becomes a new NhValidator with
                    // only CurrentUuid set and MustLoadFromDatabase true.
                    var temp_uuid = (System.Guid)data.ValidatorGuid;
                    data.Validator = (container.Contains<NhValidator>(temp_uuid)) ? container.Get<NhValidator>(temp_uuid) : new NhValidator { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
        }
    }
}
