/*
 * Resolves an alarm record's CharacteristicValueConfig reference from
 * CharacteristicValueConfigGuid. The container's instance for that key is reused when present;
 * otherwise an NhCharacteristicValueConfig placeholder is created with only CurrentUuid set and
 * MustLoadFromDatabase true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhAlarmDataRefPatcher
	{
		public static void SetReferences(NhAlarmData data, NhEntityContainer container)
		{
			// Only a missing reference or one still awaiting database load is replaced. A fully
			// loaded object stays even if the Guid now names a different config.
			if (data.CharacteristicValueConfig == null || data.CharacteristicValueConfig.MustLoadFromDatabase)
			{
				if (data.CharacteristicValueConfigGuid.HasValue)
				{
					Guid key_CharacteristicValueConfigGuid = data.CharacteristicValueConfigGuid.GetValueOrDefault();
					NhAlarmData obj_data_checkedProperty = data;
					NhCharacteristicValueConfig obj_containerEntity_0;
					if (!container.Contains<NhCharacteristicValueConfig>(key_CharacteristicValueConfigGuid))
					{
						obj_containerEntity_0 = new NhCharacteristicValueConfig();
						obj_containerEntity_0.CurrentUuid = key_CharacteristicValueConfigGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhCharacteristicValueConfig>(key_CharacteristicValueConfigGuid);
					}
					obj_data_checkedProperty.CharacteristicValueConfig = obj_containerEntity_0;
				}
			}
		}
	}
}
