/*
 * Links an NhUnitGroup to its NhUnitType by Guid. This happens only when the reference is null or
 * a MustLoadFromDatabase placeholder and UnitTypeGuid is set. The value is the container's
 * instance for that Guid, or else a new placeholder holding just the Guid and the load flag.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhUnitGroupRefPatcher
  {
    public static void SetReferences(NhUnitGroup data, NhEntityContainer container)
    {
      if (data.UnitType == null || data.UnitType.MustLoadFromDatabase)
      {
        if (data.UnitTypeGuid != null)
        {
          Guid loadCurrentUuid = data.UnitTypeGuid.Value;
          NhUnitType tempValue = container.Contains<NhUnitType>(loadCurrentUuid)
              ? container.Get<NhUnitType>(loadCurrentUuid)
              : new NhUnitType() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.UnitType = tempValue;
        }
      }
    }
  }
}
