/*
 * Resolves an external source's additional info, external device and unit from their guids in
 * three independent steps. Each step takes the container's entity when it holds one and a
 * MustLoadFromDatabase placeholder otherwise.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhExternalSourceRefPatcher
    {
        public static void SetReferences(NhExternalSource data, NhEntityContainer container)
        {
            // A placeholder still has MustLoadFromDatabase set, so calling this again after the
            // container has gained the entity swaps the placeholder for the real instance.
            if (data.AdditionalInfo == null || data.AdditionalInfo.MustLoadFromDatabase)
            {
                if (data.AdditionalInfoGuid != null)
                {
                    // The cast cannot fail here, since the nullable guid was checked just above.
                    var temp_uuid = (System.Guid)data.AdditionalInfoGuid;
                    data.AdditionalInfo = (container.Contains<NhAdditionalInfo>(temp_uuid)) ? container.Get<NhAdditionalInfo>(temp_uuid) : new NhAdditionalInfo { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            if (data.ExternalDevice == null || data.ExternalDevice.MustLoadFromDatabase)
            {
                if (data.ExternalDeviceGuid != null)
                {
                    var temp_uuid = (System.Guid)data.ExternalDeviceGuid;
                    data.ExternalDevice = (container.Contains<NhExternalDevice>(temp_uuid)) ? container.Get<NhExternalDevice>(temp_uuid) : new NhExternalDevice { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            // The order of the three steps does not matter, because none reads another's result.
            if (data.Unit == null || data.Unit.MustLoadFromDatabase)
            {
                if (data.UnitGuid != null)
                {
                    var temp_uuid = (System.Guid)data.UnitGuid;
                    data.Unit = (container.Contains<NhUnit>(temp_uuid)) ? container.Get<NhUnit>(temp_uuid) : new NhUnit { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
        }
    }
}
