/*
 * Resolves the child and parent sides of an
 * NhCharacteristicValueConfigCharacteristicValueConfigMap, both of type
 * NhCharacteristicValueConfig, from ChildCharacteristicValueConfigGuid and
 * ParentCharacteristicValueConfigGuid. Each side is replaced only when it is null or flagged
 * MustLoadFromDatabase and its Guid has a value. The container's instance for the key is used, or
 * else a new placeholder with the key and the load flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhCharacteristicValueConfigCharacteristicValueConfigMapRefPatcher
	{
		public static void SetReferences(NhCharacteristicValueConfigCharacteristicValueConfigMap data, NhEntityContainer container)
		{
			// The child side is handled first; the parent block below does not depend on its
			// outcome.
			if (data.ChildCharacteristicValueConfig == null || data.ChildCharacteristicValueConfig.MustLoadFromDatabase)
			{
				if (data.ChildCharacteristicValueConfigGuid.HasValue)
				{
					Guid key_ChildCharacteristicValueConfigGuid = data.ChildCharacteristicValueConfigGuid.GetValueOrDefault();
					NhCharacteristicValueConfigCharacteristicValueConfigMap obj_data_checkedProperty = data;
					NhCharacteristicValueConfig obj_containerEntity_0;
					// The lookup is by type and key, so if both Guids are equal and present in the
					// container, child and parent become the same instance.
					if (!container.Contains<NhCharacteristicValueConfig>(key_ChildCharacteristicValueConfigGuid))
					{
						obj_containerEntity_0 = new NhCharacteristicValueConfig();
						obj_containerEntity_0.CurrentUuid = key_ChildCharacteristicValueConfigGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhCharacteristicValueConfig>(key_ChildCharacteristicValueConfigGuid);
					}
					obj_data_checkedProperty.ChildCharacteristicValueConfig = obj_containerEntity_0;
				}
			}
			// Parent side: if both Guids are equal but absent from the container, two distinct
			// placeholders are created, one per side.
			if (data.ParentCharacteristicValueConfig == null || data.ParentCharacteristicValueConfig.MustLoadFromDatabase)
			{
				if (data.ParentCharacteristicValueConfigGuid.HasValue)
				{
					Guid key_ParentCharacteristicValueConfigGuid = data.ParentCharacteristicValueConfigGuid.GetValueOrDefault();
					NhCharacteristicValueConfigCharacteristicValueConfigMap obj_data_checkedProperty = data;
					NhCharacteristicValueConfig obj_containerEntity_0;
					if (!container.Contains<NhCharacteristicValueConfig>(key_ParentCharacteristicValueConfigGuid))
					{
						obj_containerEntity_0 = new NhCharacteristicValueConfig();
						obj_containerEntity_0.CurrentUuid = key_ParentCharacteristicValueConfigGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhCharacteristicValueConfig>(key_ParentCharacteristicValueConfigGuid);
					}
					obj_data_checkedProperty.ParentCharacteristicValueConfig = obj_containerEntity_0;
				}
			}
		}
	}
}
