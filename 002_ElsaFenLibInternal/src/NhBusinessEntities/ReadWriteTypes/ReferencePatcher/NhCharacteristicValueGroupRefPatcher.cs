/*
 * Resolves an NhCharacteristicValueGroup's config, measurement data and unit from their Guids via
 * the container. Where the container lacks an entity, a placeholder carrying the Guid and
 * MustLoadFromDatabase true is assigned so the reference can be completed on a later call.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhCharacteristicValueGroupRefPatcher
	{
		public static void SetReferences(NhCharacteristicValueGroup data, NhEntityContainer container)
		{
			if (data.CharacteristicValueConfig == null || data.CharacteristicValueConfig.MustLoadFromDatabase)
			{
				if (data.CharacteristicValueConfigGuid != null)
				{
					data.CharacteristicValueConfig = container.Contains<NhCharacteristicValueConfig>(data.CharacteristicValueConfigGuid.Value) ? container.Get<NhCharacteristicValueConfig>(data.CharacteristicValueConfigGuid.Value) : new NhCharacteristicValueConfig() {CurrentUuid = data.CharacteristicValueConfigGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.MeasurementData == null || data.MeasurementData.MustLoadFromDatabase)
			{
				if (data.MeasurementDataGuid != null)
				{
					data.MeasurementData = container.Contains<NhMeasurementData>(data.MeasurementDataGuid.Value) ? container.Get<NhMeasurementData>(data.MeasurementDataGuid.Value) : new NhMeasurementData() {CurrentUuid = data.MeasurementDataGuid.Value, MustLoadFromDatabase = true};
				}
			}
			// Unit follows the same rule as the others: it changes only when it is null or a
			// placeholder and UnitGuid has a value.
			if (data.Unit == null || data.Unit.MustLoadFromDatabase)
			{
				if (data.UnitGuid != null)
				{
					data.Unit = container.Contains<NhUnit>(data.UnitGuid.Value) ? container.Get<NhUnit>(data.UnitGuid.Value) : new NhUnit() {CurrentUuid = data.UnitGuid.Value, MustLoadFromDatabase = true};
				}
			}
		}
	}
}
