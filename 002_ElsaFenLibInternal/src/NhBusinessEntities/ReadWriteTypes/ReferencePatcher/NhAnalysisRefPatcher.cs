/*
 * Links an NhAnalysis to its AdditionalInfo, CharacteristicValueData and TrendData entities using
 * the Guid stored beside each reference. A reference is handled when it is null or still flagged
 * MustLoadFromDatabase and its Guid has a value. The container is then queried by entity type and
 * key: a hit supplies the shared instance, and a miss yields a new placeholder holding just the
 * key and the load flag. The three blocks are independent, and their order does not affect the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhAnalysisRefPatcher
	{
		public static void SetReferences(NhAnalysis data, NhEntityContainer container)
		{
			// The condition admits both a missing reference and an earlier placeholder, so a
			// placeholder can be swapped for the container's instance once that instance is
			// present.
			if (data.AdditionalInfo == null || data.AdditionalInfo.MustLoadFromDatabase)
			{
				if (data.AdditionalInfoGuid.HasValue)
				{
					Guid key_AdditionalInfoGuid = data.AdditionalInfoGuid.GetValueOrDefault();
					NhAnalysis obj_data_checkedProperty = data;
					NhAdditionalInfo obj_containerEntity_0;
					if (!container.Contains<NhAdditionalInfo>(key_AdditionalInfoGuid))
					{
						// Only CurrentUuid and MustLoadFromDatabase are set on this placeholder,
						// and this method does not register it in the container.
						obj_containerEntity_0 = new NhAdditionalInfo();
						obj_containerEntity_0.CurrentUuid = key_AdditionalInfoGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhAdditionalInfo>(key_AdditionalInfoGuid);
					}
					obj_data_checkedProperty.AdditionalInfo = obj_containerEntity_0;
				}
			}
			// CharacteristicValueData is resolved from its own Guid, independent of the
			// AdditionalInfo outcome.
			if (data.CharacteristicValueData == null || data.CharacteristicValueData.MustLoadFromDatabase)
			{
				if (data.CharacteristicValueDataGuid.HasValue)
				{
					Guid key_CharacteristicValueDataGuid = data.CharacteristicValueDataGuid.GetValueOrDefault();
					NhAnalysis obj_data_checkedProperty = data;
					NhCharacteristicValueData obj_containerEntity_0;
					if (!container.Contains<NhCharacteristicValueData>(key_CharacteristicValueDataGuid))
					{
						obj_containerEntity_0 = new NhCharacteristicValueData();
						obj_containerEntity_0.CurrentUuid = key_CharacteristicValueDataGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhCharacteristicValueData>(key_CharacteristicValueDataGuid);
					}
					obj_data_checkedProperty.CharacteristicValueData = obj_containerEntity_0;
				}
			}
			// TrendData follows the same rules, keyed by TrendDataGuid.
			if (data.TrendData == null || data.TrendData.MustLoadFromDatabase)
			{
				if (data.TrendDataGuid.HasValue)
				{
					Guid key_TrendDataGuid = data.TrendDataGuid.GetValueOrDefault();
					NhAnalysis obj_data_checkedProperty = data;
					NhTrendData obj_containerEntity_0;
					if (!container.Contains<NhTrendData>(key_TrendDataGuid))
					{
						obj_containerEntity_0 = new NhTrendData();
						obj_containerEntity_0.CurrentUuid = key_TrendDataGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhTrendData>(key_TrendDataGuid);
					}
					obj_data_checkedProperty.TrendData = obj_containerEntity_0;
				}
			}
		}
	}
}
