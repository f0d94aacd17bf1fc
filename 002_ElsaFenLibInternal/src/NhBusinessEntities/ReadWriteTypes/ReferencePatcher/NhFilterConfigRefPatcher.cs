/*
 * Fills in a filter config's additional info and device type references from their guids. Each
 * uses the container's instance, or else a new placeholder holding just CurrentUuid.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhFilterConfigRefPatcher
    {
        public static void SetReferences(NhFilterConfig data, NhEntityContainer container)
        {
            if (data.AdditionalInfo == null || data.AdditionalInfo.MustLoadFromDatabase)
            {
                if (data.AdditionalInfoGuid != null)
                {
                    var temp_uuid = (System.Guid)data.AdditionalInfoGuid;
                    // For example, if the container lacks guid G, AdditionalInfo becomes a fresh
                    // NhAdditionalInfo with CurrentUuid G and MustLoadFromDatabase true, to be
                    // loaded later.
                    data.AdditionalInfo = (container.Contains<NhAdditionalInfo>(temp_uuid)) ? container.Get<NhAdditionalInfo>(temp_uuid) : new NhAdditionalInfo { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            if (data.DeviceType == null || data.DeviceType.MustLoadFromDatabase)
            {
                // A null guid leaves DeviceType as it was, even if it is a placeholder.
                if (data.DeviceTypeGuid != null)
                {
                    var temp_uuid = (System.Guid)data.DeviceTypeGuid;
                    data.DeviceType = (container.Contains<NhDeviceType>(temp_uuid)) ? container.Get<NhDeviceType>(temp_uuid) : new NhDeviceType { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
        }
    }
}
