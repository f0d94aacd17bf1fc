/*
 * Reference patching hook for NhSensor; its empty body leaves both the entity and the container
 * unchanged.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhSensorRefPatcher
  {
    public static void SetReferences(NhSensor data, NhEntityContainer container)
    {
    }
  }
}
