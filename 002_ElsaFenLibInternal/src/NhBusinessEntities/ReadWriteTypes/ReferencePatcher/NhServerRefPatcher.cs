/*
 * Reference patching hook for NhServer; its empty body leaves both the entity and the container
 * unchanged.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhServerRefPatcher
  {
    public static void SetReferences(NhServer data, NhEntityContainer container)
    {
    }
  }
}
