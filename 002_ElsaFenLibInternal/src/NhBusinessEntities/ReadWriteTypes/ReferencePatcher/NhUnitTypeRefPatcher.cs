/*
 * Links an NhUnitType to its NhAdditionalInfo by Guid. This happens only when the reference is
 * null or a MustLoadFromDatabase placeholder and AdditionalInfoGuid is set. The value is the
 * container's instance for that Guid, or else a new placeholder holding just the Guid and the load
 * flag.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhUnitTypeRefPatcher
  {
    public static void SetReferences(NhUnitType data, NhEntityContainer container)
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
    }
  }
}
