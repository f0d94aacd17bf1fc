/*
 * Resolves an NhDevice's six references from their Guids via the container: additional info, admin
 * user, device type, parent device, remote setting and structure. An entity the container lacks
 * becomes a placeholder holding the Guid with MustLoadFromDatabase true, and a repeat call
 * upgrades it once the container has the entity.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhDeviceRefPatcher
	{
		public static void SetReferences(NhDevice data, NhEntityContainer container)
		{
			// Only null or placeholder references with a set Guid are reassigned. Loaded objects
			// and references whose Guid is null are left as they are.
			if (data.AdditionalInfo == null || data.AdditionalInfo.MustLoadFromDatabase)
			{
				if (data.AdditionalInfoGuid != null)
				{
					data.AdditionalInfo = container.Contains<NhAdditionalInfo>(data.AdditionalInfoGuid.Value) ? container.Get<NhAdditionalInfo>(data.AdditionalInfoGuid.Value) : new NhAdditionalInfo() {CurrentUuid = data.AdditionalInfoGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.AdminUser == null || data.AdminUser.MustLoadFromDatabase)
			{
				if (data.AdminUserGuid != null)
				{
					data.AdminUser = container.Contains<NhUser>(data.AdminUserGuid.Value) ? container.Get<NhUser>(data.AdminUserGuid.Value) : new NhUser() {CurrentUuid = data.AdminUserGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.DeviceType == null || data.DeviceType.MustLoadFromDatabase)
			{
				if (data.DeviceTypeGuid != null)
				{
					data.DeviceType = container.Contains<NhDeviceType>(data.DeviceTypeGuid.Value) ? container.Get<NhDeviceType>(data.DeviceTypeGuid.Value) : new NhDeviceType() {CurrentUuid = data.DeviceTypeGuid.Value, MustLoadFromDatabase = true};
				}
			}
			// Parent is itself an NhDevice looked up in the same container, so a device tree is
			// linked by running this once per device. Example: the child is patched before its
			// parent is added and gets a placeholder, and patching it again afterwards attaches
			// the real parent.
			if (data.Parent == null || data.Parent.MustLoadFromDatabase)
			{
				if (data.ParentGuid != null)
				{
					data.Parent = container.Contains<NhDevice>(data.ParentGuid.Value) ? container.Get<NhDevice>(data.ParentGuid.Value) : new NhDevice() {CurrentUuid = data.ParentGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.RemoteSetting == null || data.RemoteSetting.MustLoadFromDatabase)
			{
				if (data.RemoteSettingGuid != null)
				{
					data.RemoteSetting = container.Contains<NhRemoteSetting>(data.RemoteSettingGuid.Value) ? container.Get<NhRemoteSetting>(data.RemoteSettingGuid.Value) : new NhRemoteSetting() {CurrentUuid = data.RemoteSettingGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.Structure == null || data.Structure.MustLoadFromDatabase)
			{
				if (data.StructureGuid != null)
				{
					data.Structure = container.Contains<NhStructure>(data.StructureGuid.Value) ? container.Get<NhStructure>(data.StructureGuid.Value) : new NhStructure() {CurrentUuid = data.StructureGuid.Value, MustLoadFromDatabase = true};
				}
			}
		}
	}
}
