/*
 * Links an NhTrendData to its NhCharacteristicValueConfig by Guid. This happens only when the
 * reference is null or a MustLoadFromDatabase placeholder and CharacteristicValueConfigGuid is
 * set. The value is the instance the container holds for that Guid, or else a new placeholder with
 * only the Guid and MustLoadFromDatabase set to true.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhTrendDataRefPatcher
  {
    public static void SetReferences(NhTrendData data, NhEntityContainer container)
    {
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
    }
  }
}
