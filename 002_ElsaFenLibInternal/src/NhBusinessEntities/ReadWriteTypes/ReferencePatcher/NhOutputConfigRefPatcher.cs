/*
 * Resolves the four entity references of an NhOutputConfig (AdditionalInfo, Channel,
 * CharacteristicValueConfig, Device) from their stored Guid fields. A reference is replaced only
 * when it is null or a placeholder flagged MustLoadFromDatabase, and only when its Guid is set.
 * The new value is the instance the NhEntityContainer holds for that Guid, or else a fresh
 * placeholder carrying just the Guid and the load flag. The four blocks share no state, so their
 * order does not matter, and a missing Guid for one leaves the others unaffected.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhOutputConfigRefPatcher
  {
    public static void SetReferences(NhOutputConfig data, NhEntityContainer container)
    {
      // A reference that is already set and loaded is kept as it is, even if AdditionalInfoGuid
      // names a different entity.
      if (data.AdditionalInfo == null || data.AdditionalInfo.MustLoadFromDatabase)
      {
        // With no Guid the property is left untouched, so a null stays null and an existing
        // placeholder stays in place.
        if (data.AdditionalInfoGuid != null)
        {
          Guid loadCurrentUuid = data.AdditionalInfoGuid.Value;
          // This method does not add the fallback placeholder to the container, so a later lookup
          // of the same Guid will not find it.
          NhAdditionalInfo tempValue = container.Contains<NhAdditionalInfo>(loadCurrentUuid)
              ? container.Get<NhAdditionalInfo>(loadCurrentUuid)
              : new NhAdditionalInfo() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.AdditionalInfo = tempValue;
        }
      }
      if (data.Channel == null || data.Channel.MustLoadFromDatabase)
      {
        if (data.ChannelGuid != null)
        {
          Guid loadCurrentUuid = data.ChannelGuid.Value;
          NhChannel tempValue = container.Contains<NhChannel>(loadCurrentUuid)
              ? container.Get<NhChannel>(loadCurrentUuid)
              : new NhChannel() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.Channel = tempValue;
        }
      }
      if (data.CharacteristicValueConfig == null || data.CharacteristicValueConfig.MustLoadFromDatabase)
      {
        if (data.CharacteristicValueConfigGuid != null)
        {
          Guid loadCurrentUuid = data.CharacteristicValueConfigGuid.Value;
          NhCharacteristicValueConfig tempValue = container.Contains<NhCharacteristicValueConfig>(loadCurrentUuid)
              ? container.Get<NhCharacteristicValueConfig>(loadCurrentUuid)
              : new NhCharacteristicValueConfig() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.CharacteristicValueConfig = tempValue;
        }
      }
      if (data.Device == null || data.Device.MustLoadFromDatabase)
      {
        if (data.DeviceGuid != null)
        {
          Guid loadCurrentUuid = data.DeviceGuid.Value;
          NhDevice tempValue = container.Contains<NhDevice>(loadCurrentUuid)
              ? container.Get<NhDevice>(loadCurrentUuid)
              : new NhDevice() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.Device = tempValue;
        }
      }
    }
  }
}
