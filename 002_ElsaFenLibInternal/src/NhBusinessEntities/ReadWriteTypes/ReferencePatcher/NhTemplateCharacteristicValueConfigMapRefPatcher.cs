/*
 * Resolves both sides of an NhTemplateCharacteristicValueConfigMap, the
 * NhCharacteristicValueConfig and the NhTemplate, from their Guid fields. The two blocks run
 * independently. Each one replaces a null or MustLoadFromDatabase reference when its Guid is set.
 * It uses the container's instance for that Guid or, if none is held, a new placeholder holding
 * only the Guid and the load flag.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhTemplateCharacteristicValueConfigMapRefPatcher
  {
    public static void SetReferences(NhTemplateCharacteristicValueConfigMap data, NhEntityContainer container)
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
      // Runs even when the first block found no Guid, so a map row can end up with one side
      // resolved and the other still null.
      if (data.Template == null || data.Template.MustLoadFromDatabase)
      {
        if (data.TemplateGuid != null)
        {
          Guid loadCurrentUuid = data.TemplateGuid.Value;
          NhTemplate tempValue = container.Contains<NhTemplate>(loadCurrentUuid)
              ? container.Get<NhTemplate>(loadCurrentUuid)
              : new NhTemplate() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.Template = tempValue;
        }
      }
    }
  }
}
