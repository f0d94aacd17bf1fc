/*
 * Links an NhUnit to its NhUnitGroup by Guid. This happens only when the reference is null or a
 * MustLoadFromDatabase placeholder and UnitGroupGuid is set. The value is the container's instance
 * for that Guid, or else a new placeholder holding just the Guid and the load flag.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhUnitRefPatcher
  {
    public static void SetReferences(NhUnit data, NhEntityContainer container)
    {
      if (data.UnitGroup == null || data.UnitGroup.MustLoadFromDatabase)
      {
        if (data.UnitGroupGuid != null)
        {
          Guid loadCurrentUuid = data.UnitGroupGuid.Value;
          NhUnitGroup tempValue = container.Contains<NhUnitGroup>(loadCurrentUuid)
              ? container.Get<NhUnitGroup>(loadCurrentUuid)
              : new NhUnitGroup() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.UnitGroup = tempValue;
        }
      }
    }
  }
}
