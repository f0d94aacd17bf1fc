/*
 * Resolves the ChildTemplate and ParentTemplate ends of an NhTemplateTemplateMap, both typed
 * NhTemplate, from their Guid fields. Each end is replaced only when it is null or a
 * MustLoadFromDatabase placeholder and its Guid is set. It uses the container's instance or else a
 * new placeholder with just the Guid and the load flag.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
  public static class NhTemplateTemplateMapRefPatcher
  {
    public static void SetReferences(NhTemplateTemplateMap data, NhEntityContainer container)
    {
      if (data.ChildTemplate == null || data.ChildTemplate.MustLoadFromDatabase)
      {
        if (data.ChildTemplateGuid != null)
        {
          Guid loadCurrentUuid = data.ChildTemplateGuid.Value;
          NhTemplate tempValue = container.Contains<NhTemplate>(loadCurrentUuid)
              ? container.Get<NhTemplate>(loadCurrentUuid)
              : new NhTemplate() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.ChildTemplate = tempValue;
        }
      }
      // If ParentTemplateGuid equals ChildTemplateGuid, both ends share one container instance
      // when it exists, but get two separate placeholders when it does not.
      if (data.ParentTemplate == null || data.ParentTemplate.MustLoadFromDatabase)
      {
        if (data.ParentTemplateGuid != null)
        {
          Guid loadCurrentUuid = data.ParentTemplateGuid.Value;
          NhTemplate tempValue = container.Contains<NhTemplate>(loadCurrentUuid)
              ? container.Get<NhTemplate>(loadCurrentUuid)
              : new NhTemplate() { CurrentUuid = loadCurrentUuid, MustLoadFromDatabase = true };
          data.ParentTemplate = tempValue;
        }
      }
    }
  }
}
