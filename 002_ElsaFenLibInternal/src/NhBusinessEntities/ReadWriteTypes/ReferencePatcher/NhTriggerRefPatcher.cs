/*
 * Resolves an NhTrigger's AdditionalInfo, Device and MeasurementConfig references from their
 * matching Guid fields. Each block works alone. A reference that is null or a placeholder flagged
 * MustLoadFromDatabase is replaced when its Guid is set, using the container's instance for that
 * Guid or, failing that, a new placeholder that carries only the Guid and the load flag.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhTriggerRefPatcher
  {
    public static void SetReferences(NhTrigger data, NhEntityContainer container)
    {
      // A loaded reference is never overwritten, so changing AdditionalInfoGuid after loading has
      // no effect here unless the reference is first cleared.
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
      if (data.MeasurementConfig == null || data.MeasurementConfig.MustLoadFromDatabase)
      {
        // A null MeasurementConfigGuid leaves MeasurementConfig as it was, whether that is null or
        // an unresolved placeholder.
        if (data.MeasurementConfigGuid != null)
        {
          Guid loadCurrentUuid = data.MeasurementConfigGuid.Value;
          NhMeasurementConfig tempValue = container.Contains<NhMeasurementConfig>(loadCurrentUuid)
              ? container.Get<NhMeasurementConfig>(loadCurrentUuid)
              : new NhMeasurementConfig() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.MeasurementConfig = tempValue;
        }
      }
    }
  }
}
