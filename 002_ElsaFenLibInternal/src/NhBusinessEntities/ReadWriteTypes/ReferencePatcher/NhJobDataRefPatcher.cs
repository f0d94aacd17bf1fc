/*
 * Links job data to its job config by guid, through the container or a placeholder.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhJobDataRefPatcher
    {
        public static void SetReferences(NhJobData data, NhEntityContainer container)
        {
            // A null JobConfigGuid leaves JobConfig untouched, and a loaded JobConfig is kept as
            // well.
            if (data.JobConfig == null || data.JobConfig.MustLoadFromDatabase)
            {
                if (data.JobConfigGuid != null)
                {
                    var temp_uuid = (System.Guid)data.JobConfigGuid;
                    // When the container does not hold the config, a placeholder awaiting load
                    // stands in for it.
                    data.JobConfig = (container.Contains<NhJobConfig>(temp_uuid)) ? container.Get<NhJobConfig>(temp_uuid) : new NhJobConfig { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
        }
    }
}
