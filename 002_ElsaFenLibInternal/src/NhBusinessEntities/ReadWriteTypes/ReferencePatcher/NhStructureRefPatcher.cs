/*
 * Resolves an NhStructure's AdditionalInfo and Parent references from their Guid fields. Each
 * reference is replaced only if it is null or a MustLoadFromDatabase placeholder and its Guid is
 * set. The value is the container's instance for that Guid, or else a new placeholder with just
 * the Guid and the load flag.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhStructureRefPatcher
  {
    public static void SetReferences(NhStructure data, NhEntityContainer container)
    {
      if (data.AdditionalInfo == null || data.AdditionalInfo.MustLoadFromDatabase)
      {
        if (data.AdditionalInfoGuid != null)
        {
          Guid loadCurrentUuid = data.AdditionalInfoGuid.Value;
          NhAdditionalInfo tempValue = container.Contains<NhAdditionalInfo>(loadCurrentUuid)
              ? container.Get<NhAdditionalInfo>(loadCurrentUuid)
              : new NhAdditionalInfo() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.AdditionalInfo = tempValue;
        }
      }
      // Parent has the same type as data, so each call resolves a single level; a parent taken
      // from the container is not itself patched here.
      if (data.Parent == null || data.Parent.MustLoadFromDatabase)
      {
        if (data.ParentGuid != null)
        {
          Guid loadCurrentUuid = data.ParentGuid.Value;
          NhStructure tempValue = container.Contains<NhStructure>(loadCurrentUuid)
              ? container.Get<NhStructure>(loadCurrentUuid)
              : new NhStructure() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.Parent = tempValue;
        }
      }
    }
  }
}
