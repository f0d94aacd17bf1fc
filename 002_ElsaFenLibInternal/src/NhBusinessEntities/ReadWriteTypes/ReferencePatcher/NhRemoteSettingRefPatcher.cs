/*
 * Reference patching hook for NhRemoteSetting; its empty body leaves both the entity and the
 * container unchanged.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhRemoteSettingRefPatcher
  {
    public static void SetReferences(NhRemoteSetting data, NhEntityContainer container)
    {
    }
  }
}
