/*
 * Links an NhUser to its NhDevice by Guid. This happens only when Device is null or a
 * MustLoadFromDatabase placeholder and DeviceGuid is set. The value is the container's instance
 * for that Guid, or else a new placeholder with just the Guid and the load flag.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhUserRefPatcher
  {
    public static void SetReferences(NhUser data, NhEntityContainer container)
    {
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
