/*
 * Resolves both ends of an NhUserGroupActionCatalogMap, the NhActionCatalog and the NhUserGroup,
 * from their Guid fields. Each end is replaced only when it is null or a MustLoadFromDatabase
 * placeholder and its Guid is set. It takes the container's instance for that Guid, or else a new
 * placeholder with only the Guid and the load flag.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhUserGroupActionCatalogMapRefPatcher
  {
    public static void SetReferences(NhUserGroupActionCatalogMap data, NhEntityContainer container)
    {
      if (data.ActionCatalog == null || data.ActionCatalog.MustLoadFromDatabase)
      {
        if (data.ActionCatalogGuid != null)
        {
          Guid loadCurrentUuid = data.ActionCatalogGuid.Value;
          NhActionCatalog tempValue = container.Contains<NhActionCatalog>(loadCurrentUuid)
              ? container.Get<NhActionCatalog>(loadCurrentUuid)
              : new NhActionCatalog() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.ActionCatalog = tempValue;
        }
      }
      // Independent of the ActionCatalog block, so a missing ActionCatalogGuid does not stop the
      // UserGroup from being resolved.
      if (data.UserGroup == null || data.UserGroup.MustLoadFromDatabase)
      {
        if (data.UserGroupGuid != null)
        {
          Guid loadCurrentUuid = data.UserGroupGuid.Value;
          NhUserGroup tempValue = container.Contains<NhUserGroup>(loadCurrentUuid)
              ? container.Get<NhUserGroup>(loadCurrentUuid)
              : new NhUserGroup() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.UserGroup = tempValue;
        }
      }
    }
  }
}
