/*
 * Resolves a bearing's BearingManufacturer reference from BearingManufacturerGuid. It takes the
 * container's NhBearingManufacturer for that key, or, when the container lacks it, a new one
 * carrying only the key and MustLoadFromDatabase = true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhBearingRefPatcher
	{
		public static void SetReferences(NhBearing data, NhEntityContainer container)
		{
			// Skipped when the reference is already loaded or when BearingManufacturerGuid is
			// null. In the null case a missing manufacturer stays null.
			if (data.BearingManufacturer == null || data.BearingManufacturer.MustLoadFromDatabase)
			{
				if (data.BearingManufacturerGuid.HasValue)
				{
					Guid key_BearingManufacturerGuid = data.BearingManufacturerGuid.GetValueOrDefault();
					NhBearing obj_data_checkedProperty = data;
					NhBearingManufacturer obj_containerEntity_0;
					if (!container.Contains<NhBearingManufacturer>(key_BearingManufacturerGuid))
					{
						obj_containerEntity_0 = new NhBearingManufacturer();
						obj_containerEntity_0.CurrentUuid = key_BearingManufacturerGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhBearingManufacturer>(key_BearingManufacturerGuid);
					}
					obj_data_checkedProperty.BearingManufacturer = obj_containerEntity_0;
				}
			}
		}
	}
}
