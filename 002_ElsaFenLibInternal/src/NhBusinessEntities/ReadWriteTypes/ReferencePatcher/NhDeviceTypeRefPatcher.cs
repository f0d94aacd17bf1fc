/*
 * Resolves an NhDeviceType's one reference, AdditionalInfo, from AdditionalInfoGuid via the
 * container. A placeholder flagged MustLoadFromDatabase is used when the container does not hold
 * it, and an already loaded AdditionalInfo is kept.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhDeviceTypeRefPatcher
	{
		public static void SetReferences(NhDeviceType data, NhEntityContainer container)
		{
			if (data.AdditionalInfo == null || data.AdditionalInfo.MustLoadFromDatabase)
			{
				if (data.AdditionalInfoGuid != null)
				{
					data.AdditionalInfo = container.Contains<NhAdditionalInfo>(data.AdditionalInfoGuid.Value) ? container.Get<NhAdditionalInfo>(data.AdditionalInfoGuid.Value) : new NhAdditionalInfo() {CurrentUuid = data.AdditionalInfoGuid.Value, MustLoadFromDatabase = true};
				}
			}
		}
	}
}
