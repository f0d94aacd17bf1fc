/*
 * Resolves an NhExternalDevice's Device from DeviceGuid via the container. A placeholder carrying
 * the Guid with MustLoadFromDatabase true is used when the device is absent, and a loaded Device
 * or a null Guid leaves the property unchanged.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhExternalDeviceRefPatcher
	{
		public static void SetReferences(NhExternalDevice data, NhEntityContainer container)
		{
			if (data.Device == null || data.Device.MustLoadFromDatabase)
			{
				if (data.DeviceGuid != null)
				{
					data.Device = container.Contains<NhDevice>(data.DeviceGuid.Value) ? container.Get<NhDevice>(data.DeviceGuid.Value) : new NhDevice() {CurrentUuid = data.DeviceGuid.Value, MustLoadFromDatabase = true};
				}
			}
		}
	}
}
