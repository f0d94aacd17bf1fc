/*
 * Resolves an NhChannelType's FilterConfig reference from FilterConfigGuid. The container's
 * NhFilterConfig for that key is reused when present; otherwise a new NhFilterConfig placeholder
 * flagged MustLoadFromDatabase is assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhChannelTypeRefPatcher
	{
		public static void SetReferences(NhChannelType data, NhEntityContainer container)
		{
			// A loaded FilterConfig is kept without being checked against FilterConfigGuid, and a
			// null Guid also leaves the property untouched.
			if (data.FilterConfig == null || data.FilterConfig.MustLoadFromDatabase)
			{
				if (data.FilterConfigGuid.HasValue)
				{
					Guid key_FilterConfigGuid = data.FilterConfigGuid.GetValueOrDefault();
					NhChannelType obj_data_checkedProperty = data;
					NhFilterConfig obj_containerEntity_0;
					// The lookup uses both the type NhFilterConfig and the key.
					if (!container.Contains<NhFilterConfig>(key_FilterConfigGuid))
					{
						obj_containerEntity_0 = new NhFilterConfig();
						obj_containerEntity_0.CurrentUuid = key_FilterConfigGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhFilterConfig>(key_FilterConfigGuid);
					}
					obj_data_checkedProperty.FilterConfig = obj_containerEntity_0;
				}
			}
		}
	}
}
