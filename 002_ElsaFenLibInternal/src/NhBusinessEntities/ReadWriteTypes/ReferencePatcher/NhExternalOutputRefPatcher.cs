/*
 * Links an external output to the characteristic value config and external device named by its
 * stored guids. It reuses entities the container already holds and otherwise attaches unloaded
 * placeholders that carry only the guid.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhExternalOutputRefPatcher
    {
        public static void SetReferences(NhExternalOutput data, NhEntityContainer container)
        {
            // A reference is replaced only when it is missing or still a placeholder, so a fully
            // loaded entity is kept whatever the guid says.
            if (data.CharacteristicValueConfig == null || data.CharacteristicValueConfig.MustLoadFromDatabase)
            {
                // With no guid the property is left unchanged.
                if (data.CharacteristicValueConfigGuid != null)
                {
                    var temp_uuid = (System.Guid)data.CharacteristicValueConfigGuid;
                    data.CharacteristicValueConfig = (container.Contains<NhCharacteristicValueConfig>(temp_uuid)) ? container.Get<NhCharacteristicValueConfig>(temp_uuid) : new NhCharacteristicValueConfig { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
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
        }
    }
}
