/*
 * Resolves a logbook entry's device, import incident and confirming user from their guids in three
 * independent blocks. Each block keeps a loaded reference and skips a null guid. Otherwise it
 * assigns the container's entity or a placeholder marked MustLoadFromDatabase.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhLogbookRefPatcher
    {
        public static void SetReferences(NhLogbook data, NhEntityContainer container)
        {
            if (data.Device == null || data.Device.MustLoadFromDatabase)
            {
                if (data.DeviceGuid != null)
                {
                    var temp_uuid = (System.Guid)data.DeviceGuid;
                    data.Device = (container.Contains<NhDevice>(temp_uuid)) ? container.Get<NhDevice>(temp_uuid) : new NhDevice { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            // Example: with ImportIncident null and guid G not in the container, ImportIncident
            // becomes a new NhImportIncident with CurrentUuid G, left for later loading.
            if (data.ImportIncident == null || data.ImportIncident.MustLoadFromDatabase)
            {
                if (data.ImportIncidentGuid != null)
                {
                    var temp_uuid = (System.Guid)data.ImportIncidentGuid;
                    data.ImportIncident = (container.Contains<NhImportIncident>(temp_uuid)) ? container.Get<NhImportIncident>(temp_uuid) : new NhImportIncident { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            // UserConfirmed is typed NhUser, so the container is queried for users under this
            // guid.
            if (data.UserConfirmed == null || data.UserConfirmed.MustLoadFromDatabase)
            {
                if (data.UserConfirmedGuid != null)
                {
                    // The cast is reached only with a non-null guid.
                    var temp_uuid = (System.Guid)data.UserConfirmedGuid;
                    data.UserConfirmed = (container.Contains<NhUser>(temp_uuid)) ? container.Get<NhUser>(temp_uuid) : new NhUser { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
        }
    }
}
