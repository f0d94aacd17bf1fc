/*
 * Resolves both ends of an NhBearingFavouriteBearingMap link: Bearing from BearingGuid and
 * BearingFavourite from BearingFavouriteGuid. Each end is replaced only when it is null or flagged
 * MustLoadFromDatabase and its Guid has a value. The container's instance for that key is
 * preferred; otherwise a new placeholder with the key and the load flag is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhBearingFavouriteBearingMapRefPatcher
	{
		public static void SetReferences(NhBearingFavouriteBearingMap data, NhEntityContainer container)
		{
			// Example: a Bearing that is already loaded, with MustLoadFromDatabase false, is kept
			// as is, and BearingGuid is not read at all.
			if (data.Bearing == null || data.Bearing.MustLoadFromDatabase)
			{
				if (data.BearingGuid.HasValue)
				{
					Guid key_BearingGuid = data.BearingGuid.GetValueOrDefault();
					NhBearingFavouriteBearingMap obj_data_checkedProperty = data;
					NhBearing obj_containerEntity_0;
					if (!container.Contains<NhBearing>(key_BearingGuid))
					{
						obj_containerEntity_0 = new NhBearing();
						obj_containerEntity_0.CurrentUuid = key_BearingGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhBearing>(key_BearingGuid);
					}
					obj_data_checkedProperty.Bearing = obj_containerEntity_0;
				}
			}
			// A null BearingFavouriteGuid leaves BearingFavourite unchanged, including when it is
			// null.
			if (data.BearingFavourite == null || data.BearingFavourite.MustLoadFromDatabase)
			{
				if (data.BearingFavouriteGuid.HasValue)
				{
					Guid key_BearingFavouriteGuid = data.BearingFavouriteGuid.GetValueOrDefault();
					NhBearingFavouriteBearingMap obj_data_checkedProperty = data;
					NhBearingFavourite obj_containerEntity_0;
					if (!container.Contains<NhBearingFavourite>(key_BearingFavouriteGuid))
					{
						obj_containerEntity_0 = new NhBearingFavourite();
						obj_containerEntity_0.CurrentUuid = key_BearingFavouriteGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhBearingFavourite>(key_BearingFavouriteGuid);
					}
					obj_data_checkedProperty.BearingFavourite = obj_containerEntity_0;
				}
			}
		}
	}
}
