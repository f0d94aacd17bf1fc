/*
 * Resolves the four references of an NhCharacteristicValueData: its config, import incident, job
 * data and logbook. Each stored Guid is looked up in the container. A missing entity is replaced
 * by a placeholder holding the Guid and flagged MustLoadFromDatabase, and a later call swaps that
 * placeholder for the container's instance once it exists.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhCharacteristicValueDataRefPatcher
	{
		public static void SetReferences(NhCharacteristicValueData data, NhEntityContainer container)
		{
			// Contains is checked before Get, so Get is only called for Guids the container
			// reports holding. Otherwise a fresh placeholder is built instead.
			if (data.CharacteristicValueConfig == null || data.CharacteristicValueConfig.MustLoadFromDatabase)
			{
				if (data.CharacteristicValueConfigGuid != null)
				{
					data.CharacteristicValueConfig = container.Contains<NhCharacteristicValueConfig>(data.CharacteristicValueConfigGuid.Value) ? container.Get<NhCharacteristicValueConfig>(data.CharacteristicValueConfigGuid.Value) : new NhCharacteristicValueConfig() {CurrentUuid = data.CharacteristicValueConfigGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.ImportIncident == null || data.ImportIncident.MustLoadFromDatabase)
			{
				if (data.ImportIncidentGuid != null)
				{
					data.ImportIncident = container.Contains<NhImportIncident>(data.ImportIncidentGuid.Value) ? container.Get<NhImportIncident>(data.ImportIncidentGuid.Value) : new NhImportIncident() {CurrentUuid = data.ImportIncidentGuid.Value, MustLoadFromDatabase = true};
				}
			}
			// A null JobDataGuid skips this block, so an existing JobData object, placeholder or
			// not, is left in place rather than cleared.
			if (data.JobData == null || data.JobData.MustLoadFromDatabase)
			{
				if (data.JobDataGuid != null)
				{
					data.JobData = container.Contains<NhJobData>(data.JobDataGuid.Value) ? container.Get<NhJobData>(data.JobDataGuid.Value) : new NhJobData() {CurrentUuid = data.JobDataGuid.Value, MustLoadFromDatabase = true};
				}
			}
			if (data.Logbook == null || data.Logbook.MustLoadFromDatabase)
			{
				if (data.LogbookGuid != null)
				{
					data.Logbook = container.Contains<NhLogbook>(data.LogbookGuid.Value) ? container.Get<NhLogbook>(data.LogbookGuid.Value) : new NhLogbook() {CurrentUuid = data.LogbookGuid.Value, MustLoadFromDatabase = true};
				}
			}
		}
	}
}
