/*
 * Resolves a job config's additional info, device and parent characteristic value from their
 * guids. It takes container entities where present and unloaded placeholders elsewhere.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhJobConfigRefPatcher
    {
        public static void SetReferences(NhJobConfig data, NhEntityContainer container)
        {
            // Each property is patched only when it is null or still flagged for loading.
            if (data.AdditionalInfo == null || data.AdditionalInfo.MustLoadFromDatabase)
            {
                if (data.AdditionalInfoGuid != null)
                {
                    var temp_uuid = (System.Guid)data.AdditionalInfoGuid;
                    data.AdditionalInfo = (container.Contains<NhAdditionalInfo>(temp_uuid)) ? container.Get<NhAdditionalInfo>(temp_uuid) : new NhAdditionalInfo { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            if (data.Device == null || data.Device.MustLoadFromDatabase)
            {
                if (data.DeviceGuid != null)
                {
                    var temp_uuid = (System.Guid)data.DeviceGuid;
                    data.Device = (container.Contains<NhDevice>(temp_uuid)) ? container.Get<NhDevice>(temp_uuid) : new NhDevice { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            // The parent characteristic value is typed NhCharacteristicValueConfig, so both the
            // lookup and the placeholder use that type.
            if (data.ParentCharacteristicValue == null || data.ParentCharacteristicValue.MustLoadFromDatabase)
            {
                if (data.ParentCharacteristicValueGuid != null)
                {
                    var temp_uuid = (System.Guid)data.ParentCharacteristicValueGuid;
                    // If the container holds the parent under this guid, every config pointing at
                    // it shares that same instance. A placeholder, by contrast, is created anew on
                    // each call.
                    data.ParentCharacteristicValue = (container.Contains<NhCharacteristicValueConfig>(temp_uuid)) ? container.Get<NhCharacteristicValueConfig>(temp_uuid) : new NhCharacteristicValueConfig { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
        }
    }
}
