/*
 * Exposes a device object and a nullable device Guid as separate settable properties.
 */
using System;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.NhBusinessEntities.Interfaces
{
	public interface INhDeviceEntity
	{
		NhDevice Device { get; set; }
		Guid? DeviceGuid { get; set; }
	}
}
