/*
 * Resolves the two ends of a characteristic value data to measurement data map entry,
 * CharacteristicValueData and MeasurementData, by looking up their Guids in the container. When an
 * entity is missing, the end gets a placeholder flagged MustLoadFromDatabase instead.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhCharacteristicValueDataMeasurementDataMapRefPatcher
	{
		public static void SetReferences(NhCharacteristicValueDataMeasurementDataMap data, NhEntityContainer container)
		{
			// Each end is reassigned only when it is null or still a placeholder and its Guid is
			// set. A loaded object is never replaced, even if the Guid differs.
			if (data.CharacteristicValueData == null || data.CharacteristicValueData.MustLoadFromDatabase)
			{
				if (data.CharacteristicValueDataGuid != null)
				{
					data.CharacteristicValueData = container.Contains<NhCharacteristicValueData>(data.CharacteristicValueDataGuid.Value) ? container.Get<NhCharacteristicValueData>(data.CharacteristicValueDataGuid.Value) : new NhCharacteristicValueData() {CurrentUuid = data.CharacteristicValueDataGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.MeasurementData == null || data.MeasurementData.MustLoadFromDatabase)
			{
				if (data.MeasurementDataGuid != null)
				{
					data.MeasurementData = container.Contains<NhMeasurementData>(data.MeasurementDataGuid.Value) ? container.Get<NhMeasurementData>(data.MeasurementDataGuid.Value) : new NhMeasurementData() {CurrentUuid = data.MeasurementDataGuid.Value, MustLoadFromDatabase = true};
				}
			}
		}
	}
}
