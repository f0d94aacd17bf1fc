/*
 * Reference patching hook for NhUserGroup; its empty body leaves both the entity and the container
 * unchanged.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhUserGroupRefPatcher
  {
    public static void SetReferences(NhUserGroup data, NhEntityContainer container)
    {
    }
  }
}
