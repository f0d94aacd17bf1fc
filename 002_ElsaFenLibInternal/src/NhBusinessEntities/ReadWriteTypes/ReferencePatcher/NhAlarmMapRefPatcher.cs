/*
 * Resolves the three NhCharacteristicValueConfig references of an NhAlarmMap (AlarmMap,
 * AlarmMapDim1 and AlarmMapDim2) from their matching Guid properties. The three blocks run in
 * sequence and do not depend on each other, so one null Guid skips only its own property. Each
 * block keeps a loaded reference; otherwise it looks the key up in the container or builds a
 * placeholder marked MustLoadFromDatabase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhAlarmMapRefPatcher
	{
		public static void SetReferences(NhAlarmMap data, NhEntityContainer container)
		{
			// Example: AlarmMap is null and AlarmMapGuid = G. If the container holds a config
			// under G, AlarmMap becomes that shared instance; otherwise it becomes a new object
			// with CurrentUuid G.
			if (data.AlarmMap == null || data.AlarmMap.MustLoadFromDatabase)
			{
				if (data.AlarmMapGuid.HasValue)
				{
					Guid key_AlarmMapGuid = data.AlarmMapGuid.GetValueOrDefault();
					NhAlarmMap obj_data_checkedProperty = data;
					NhCharacteristicValueConfig obj_containerEntity_0;
					if (!container.Contains<NhCharacteristicValueConfig>(key_AlarmMapGuid))
					{
						obj_containerEntity_0 = new NhCharacteristicValueConfig();
						obj_containerEntity_0.CurrentUuid = key_AlarmMapGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhCharacteristicValueConfig>(key_AlarmMapGuid);
					}
					obj_data_checkedProperty.AlarmMap = obj_containerEntity_0;
				}
			}
			// Dim1 and Dim2 are also looked up by type NhCharacteristicValueConfig. Two properties
			// with equal Guids therefore get the same container instance, but separate
			// placeholders when the key is absent.
			if (data.AlarmMapDim1 == null || data.AlarmMapDim1.MustLoadFromDatabase)
			{
				if (data.AlarmMapDim1Guid.HasValue)
				{
					Guid key_AlarmMapDim1Guid = data.AlarmMapDim1Guid.GetValueOrDefault();
					NhAlarmMap obj_data_checkedProperty = data;
					NhCharacteristicValueConfig obj_containerEntity_0;
					if (!container.Contains<NhCharacteristicValueConfig>(key_AlarmMapDim1Guid))
					{
						obj_containerEntity_0 = new NhCharacteristicValueConfig();
						obj_containerEntity_0.CurrentUuid = key_AlarmMapDim1Guid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhCharacteristicValueConfig>(key_AlarmMapDim1Guid);
					}
					obj_data_checkedProperty.AlarmMapDim1 = obj_containerEntity_0;
				}
			}
			// Same pattern for the second dimension, keyed by AlarmMapDim2Guid.
			if (data.AlarmMapDim2 == null || data.AlarmMapDim2.MustLoadFromDatabase)
			{
				if (data.AlarmMapDim2Guid.HasValue)
				{
					Guid key_AlarmMapDim2Guid = data.AlarmMapDim2Guid.GetValueOrDefault();
					NhAlarmMap obj_data_checkedProperty = data;
					NhCharacteristicValueConfig obj_containerEntity_0;
					if (!container.Contains<NhCharacteristicValueConfig>(key_AlarmMapDim2Guid))
					{
						obj_containerEntity_0 = new NhCharacteristicValueConfig();
						obj_containerEntity_0.CurrentUuid = key_AlarmMapDim2Guid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhCharacteristicValueConfig>(key_AlarmMapDim2Guid);
					}
					obj_data_checkedProperty.AlarmMapDim2 = obj_containerEntity_0;
				}
			}
		}
	}
}
