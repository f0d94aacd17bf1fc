/*
 * Resolves the two ends of an NhCharacteristicValueConfigMeasurementConfigMap:
 * CharacteristicValueConfig from CharacteristicValueConfigGuid and MeasurementConfig from
 * MeasurementConfigGuid. An end is handled when it is null or still marked MustLoadFromDatabase
 * and its Guid has a value. The container then supplies the entity for that key if it has one;
 * otherwise a new placeholder carrying the key, with MustLoadFromDatabase set to true, is
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhCharacteristicValueConfigMeasurementConfigMapRefPatcher
	{
		public static void SetReferences(NhCharacteristicValueConfigMeasurementConfigMap data, NhEntityContainer container)
		{
			// Example: CharacteristicValueConfig is null, CharacteristicValueConfigGuid is G, and
			// the container lacks G. The result is a new NhCharacteristicValueConfig with
			// CurrentUuid G and the load flag set.
			if (data.CharacteristicValueConfig == null || data.CharacteristicValueConfig.MustLoadFromDatabase)
			{
				if (data.CharacteristicValueConfigGuid.HasValue)
				{
					Guid key_CharacteristicValueConfigGuid = data.CharacteristicValueConfigGuid.GetValueOrDefault();
					NhCharacteristicValueConfigMeasurementConfigMap obj_data_checkedProperty = data;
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
			// MeasurementConfig is handled the same way, independently of the block above.
			if (data.MeasurementConfig == null || data.MeasurementConfig.MustLoadFromDatabase)
			{
				if (data.MeasurementConfigGuid.HasValue)
				{
					Guid key_MeasurementConfigGuid = data.MeasurementConfigGuid.GetValueOrDefault();
					NhCharacteristicValueConfigMeasurementConfigMap obj_data_checkedProperty = data;
					NhMeasurementConfig obj_containerEntity_0;
					if (!container.Contains<NhMeasurementConfig>(key_MeasurementConfigGuid))
					{
						obj_containerEntity_0 = new NhMeasurementConfig();
						obj_containerEntity_0.CurrentUuid = key_MeasurementConfigGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhMeasurementConfig>(key_MeasurementConfigGuid);
					}
					obj_data_checkedProperty.MeasurementConfig = obj_containerEntity_0;
				}
			}
		}
	}
}
