/*
 * Resolves both sides of a device to machine map entry, Device and Machine, from their Guids via
 * the container. A side whose entity is absent gets a placeholder flagged MustLoadFromDatabase.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhDeviceMachineMapRefPatcher
	{
		public static void SetReferences(NhDeviceMachineMap data, NhEntityContainer container)
		{
			// The two sides are handled independently, so one can be resolved while the other
			// stays a placeholder.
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
		}
	}
}
