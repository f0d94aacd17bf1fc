/*
 * Links an NhCharacteristicValueConfig to the entities it refers to by looking up each stored Guid
 * in an NhEntityContainer. Each of the seven references takes the container's instance when there
 * is one. Otherwise it gets a placeholder carrying only that Guid as CurrentUuid and
 * MustLoadFromDatabase set to true. Calls may repeat: a placeholder is revisited on every call and
 * replaced by the container's instance once that entity has been added.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhCharacteristicValueConfigRefPatcher
	{
		/// <summary>
		/// A reference that already holds a loaded object (MustLoadFromDatabase false) is kept even
		/// if its Guid now names another entity. A null Guid leaves the property as it is,
		/// including an earlier placeholder. The placeholder created here is not put into the
		/// container, so two configs pointing at the same missing entity get separate placeholder
		/// objects.
		/// </summary>
		public static void SetReferences(NhCharacteristicValueConfig data, NhEntityContainer container)
		{
			// Example: AdditionalInfoGuid is set and the container is empty, so AdditionalInfo
			// becomes a new NhAdditionalInfo holding that Guid with MustLoadFromDatabase true.
			// After that entity is added to the container and this runs again, the placeholder
			// still passes this test and is replaced by the real instance.
			if (data.AdditionalInfo == null || data.AdditionalInfo.MustLoadFromDatabase)
			{
				if (data.AdditionalInfoGuid != null)
				{
					data.AdditionalInfo = container.Contains<NhAdditionalInfo>(data.AdditionalInfoGuid.Value) ? container.Get<NhAdditionalInfo>(data.AdditionalInfoGuid.Value) : new NhAdditionalInfo() {CurrentUuid = data.AdditionalInfoGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.AlarmMapFirstDimension == null || data.AlarmMapFirstDimension.MustLoadFromDatabase)
			{
				if (data.AlarmMapFirstDimensionGuid != null)
				{
					// Both alarm map dimensions and SpeedSource refer to other
					// NhCharacteristicValueConfig entries of the same type as data. They are
					// resolved through the same Contains<NhCharacteristicValueConfig> lookup.
					data.AlarmMapFirstDimension = container.Contains<NhCharacteristicValueConfig>(data.AlarmMapFirstDimensionGuid.Value) ? container.Get<NhCharacteristicValueConfig>(data.AlarmMapFirstDimensionGuid.Value) : new NhCharacteristicValueConfig() {CurrentUuid = data.AlarmMapFirstDimensionGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.AlarmMapSecondDimension == null || data.AlarmMapSecondDimension.MustLoadFromDatabase)
			{
				if (data.AlarmMapSecondDimensionGuid != null)
				{
					data.AlarmMapSecondDimension = container.Contains<NhCharacteristicValueConfig>(data.AlarmMapSecondDimensionGuid.Value) ? container.Get<NhCharacteristicValueConfig>(data.AlarmMapSecondDimensionGuid.Value) : new NhCharacteristicValueConfig() {CurrentUuid = data.AlarmMapSecondDimensionGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.Bearing == null || data.Bearing.MustLoadFromDatabase)
			{
				if (data.BearingGuid != null)
				{
					data.Bearing = container.Contains<NhBearing>(data.BearingGuid.Value) ? container.Get<NhBearing>(data.BearingGuid.Value) : new NhBearing() {CurrentUuid = data.BearingGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.Device == null || data.Device.MustLoadFromDatabase)
			{
				if (data.DeviceGuid != null)
				{
					data.Device = container.Contains<NhDevice>(data.DeviceGuid.Value) ? container.Get<NhDevice>(data.DeviceGuid.Value) : new NhDevice() {CurrentUuid = data.DeviceGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.Machine == null || data.Machine.MustLoadFromDatabase)
			{
				if (data.MachineGuid != null)
				{
					data.Machine = container.Contains<NhMachine>(data.MachineGuid.Value) ? container.Get<NhMachine>(data.MachineGuid.Value) : new NhMachine() {CurrentUuid = data.MachineGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.SpeedSource == null || data.SpeedSource.MustLoadFromDatabase)
			{
				if (data.SpeedSourceGuid != null)
				{
					data.SpeedSource = container.Contains<NhCharacteristicValueConfig>(data.SpeedSourceGuid.Value) ? container.Get<NhCharacteristicValueConfig>(data.SpeedSourceGuid.Value) : new NhCharacteristicValueConfig() {CurrentUuid = data.SpeedSourceGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.Template == null || data.Template.MustLoadFromDatabase)
			{
				if (data.TemplateGuid != null)
				{
					data.Template = container.Contains<NhTemplate>(data.TemplateGuid.Value) ? container.Get<NhTemplate>(data.TemplateGuid.Value) : new NhTemplate() {CurrentUuid = data.TemplateGuid.Value, MustLoadFromDatabase = true};
				}
			}
		}
	}
}
