/*
 * Resolves an NhChannel's AdditionalInfo, ChannelType and Module references from the Guid
 * properties that store their keys. Each of the three independent blocks acts only when its
 * reference is null or flagged MustLoadFromDatabase and its Guid has a value. It then takes the
 * container's instance of that type and key, or builds a placeholder marked for database loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhChannelRefPatcher
	{
		public static void SetReferences(NhChannel data, NhEntityContainer container)
		{
			// Example: AdditionalInfo is a placeholder with MustLoadFromDatabase true,
			// AdditionalInfoGuid is G, and the container now holds G. The placeholder is replaced
			// by the container's instance.
			if (data.AdditionalInfo == null || data.AdditionalInfo.MustLoadFromDatabase)
			{
				if (data.AdditionalInfoGuid.HasValue)
				{
					Guid key_AdditionalInfoGuid = data.AdditionalInfoGuid.GetValueOrDefault();
					NhChannel obj_data_checkedProperty = data;
					NhAdditionalInfo obj_containerEntity_0;
					if (!container.Contains<NhAdditionalInfo>(key_AdditionalInfoGuid))
					{
						obj_containerEntity_0 = new NhAdditionalInfo();
						obj_containerEntity_0.CurrentUuid = key_AdditionalInfoGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhAdditionalInfo>(key_AdditionalInfoGuid);
					}
					obj_data_checkedProperty.AdditionalInfo = obj_containerEntity_0;
				}
			}
			// ChannelType resolution: on a container miss, the new NhChannelType has only
			// CurrentUuid set besides the load flag.
			if (data.ChannelType == null || data.ChannelType.MustLoadFromDatabase)
			{
				if (data.ChannelTypeGuid.HasValue)
				{
					Guid key_ChannelTypeGuid = data.ChannelTypeGuid.GetValueOrDefault();
					NhChannel obj_data_checkedProperty = data;
					NhChannelType obj_containerEntity_0;
					if (!container.Contains<NhChannelType>(key_ChannelTypeGuid))
					{
						obj_containerEntity_0 = new NhChannelType();
						obj_containerEntity_0.CurrentUuid = key_ChannelTypeGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhChannelType>(key_ChannelTypeGuid);
					}
					obj_data_checkedProperty.ChannelType = obj_containerEntity_0;
				}
			}
			// Module resolution, the last block; a null ModuleGuid leaves Module as it was.
			if (data.Module == null || data.Module.MustLoadFromDatabase)
			{
				if (data.ModuleGuid.HasValue)
				{
					Guid key_ModuleGuid = data.ModuleGuid.GetValueOrDefault();
					NhChannel obj_data_checkedProperty = data;
					NhModule obj_containerEntity_0;
					if (!container.Contains<NhModule>(key_ModuleGuid))
					{
						obj_containerEntity_0 = new NhModule();
						obj_containerEntity_0.CurrentUuid = key_ModuleGuid;
						obj_containerEntity_0.MustLoadFromDatabase = true;
					}
					else
					{
						obj_containerEntity_0 = container.Get<NhModule>(key_ModuleGuid);
					}
					obj_data_checkedProperty.Module = obj_containerEntity_0;
				}
			}
		}
	}
}
