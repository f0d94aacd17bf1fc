/*
 * Resolves an NhValidatorGroup's MeasurementData, Unit and Validator references from their Guid
 * fields. Each block is independent. A reference that is null or a placeholder flagged
 * MustLoadFromDatabase is replaced when its Guid is set. It uses the container's instance for that
 * Guid or, if the container has none, a new placeholder that holds only the Guid and the load
 * flag.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhValidatorGroupRefPatcher
  {
    public static void SetReferences(NhValidatorGroup data, NhEntityContainer container)
    {
      // A placeholder is treated like null here, so a MustLoadFromDatabase stub left by an earlier
      // pass is swapped for the container's instance once one is available.
      if (data.MeasurementData == null || data.MeasurementData.MustLoadFromDatabase)
      {
        if (data.MeasurementDataGuid != null)
        {
          Guid loadCurrentUuid = data.MeasurementDataGuid.Value;
          NhMeasurementData tempValue = container.Contains<NhMeasurementData>(loadCurrentUuid)
              ? container.Get<NhMeasurementData>(loadCurrentUuid)
              : new NhMeasurementData() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.MeasurementData = tempValue;
        }
      }
      if (data.Unit == null || data.Unit.MustLoadFromDatabase)
      {
        // The placeholder built below is not registered in the container, so several groups naming
        // the same missing unit each get their own stub.
        if (data.UnitGuid != null)
        {
          Guid loadCurrentUuid = data.UnitGuid.Value;
          NhUnit tempValue = container.Contains<NhUnit>(loadCurrentUuid)
              ? container.Get<NhUnit>(loadCurrentUuid)
              : new NhUnit() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.Unit = tempValue;
        }
      }
      if (data.Validator == null || data.Validator.MustLoadFromDatabase)
      {
        // When ValidatorGuid is null, Validator keeps its current value, so a placeholder set
        // earlier is not cleared.
        if (data.ValidatorGuid != null)
        {
          Guid loadCurrentUuid = data.ValidatorGuid.Value;
          NhValidator tempValue = container.Contains<NhValidator>(loadCurrentUuid)
              ? container.Get<NhValidator>(loadCurrentUuid)
              : new NhValidator() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.Validator = tempValue;
        }
      }
    }
  }
}
