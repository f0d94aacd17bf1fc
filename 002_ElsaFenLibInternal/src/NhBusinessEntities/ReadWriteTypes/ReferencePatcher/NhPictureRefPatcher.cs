/*
 * Reference patching hook for NhPicture; its empty body leaves both the entity and the container
 * unchanged.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhPictureRefPatcher
  {
    public static void SetReferences(NhPicture data, NhEntityContainer container)
    {
    }
  }
}
