/*
 * Resolves an account's Server reference from its stored ServerGuid. If the reference is missing
 * or still marked MustLoadFromDatabase, the server with that key is taken from the container.
 * Otherwise a new NhServer stands in for it, carrying only the key and MustLoadFromDatabase =
 * true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhAccountRefPatcher
	{
		public static void SetReferences(NhAccount data, NhEntityContainer container)
		{
			if (data.Server == null || data.Server.MustLoadFromDatabase)
			{
				// A null ServerGuid leaves Server as it was, even when Server is null.
				if (data.ServerGuid.HasValue)
				{
					Guid key_ServerGuid = data.ServerGuid.GetValueOrDefault();
					NhAccount obj_data_checkedProperty = data;
					NhServer obj_containerEntity_0;
					if (!container.Contains<NhServer>(key_ServerGuid))
					{
						obj_containerEntity_0 = new NhServer();
						obj_containerEntity_0.CurrentUuid = key_ServerGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhServer>(key_ServerGuid);
					}
					obj_data_checkedProperty.Server = obj_containerEntity_0;
				}
			}
		}
	}
}
