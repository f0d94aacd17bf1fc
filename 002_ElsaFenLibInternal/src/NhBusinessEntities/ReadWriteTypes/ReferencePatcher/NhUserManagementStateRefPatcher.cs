/*
 * Reference patching hook for NhUserManagementState; its empty body leaves both the entity and the
 * container unchanged.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhUserManagementStateRefPatcher
  {
    public static void SetReferences(NhUserManagementState data, NhEntityContainer container)
    {
    }
  }
}
