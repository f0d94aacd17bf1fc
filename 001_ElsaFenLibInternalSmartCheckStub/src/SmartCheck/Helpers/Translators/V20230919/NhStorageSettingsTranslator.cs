/*
 * Copies NumberOfLogbookEntries between NhStorageSettings and StorageSettingsType in both
 * directions. Any failure is wrapped in a CommunicationTranslatorException that names the source
 * type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhStorageSettingsTranslator : EntityMapperTranslator<NhStorageSettings, StorageSettingsType>
	{
		protected override StorageSettingsType BusinessToService(IEntityTranslatorService service, NhStorageSettings value)
		{
			try
			{
				// The count passes through without a range check. Zero or any other value the
				// source holds reaches the service type unchanged.
				return new StorageSettingsType()
				{
					NumberOfLogbookEntries = value.NumberOfLogbookEntries
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStorageSettings)}", innerException);
			}
		}

		protected override NhStorageSettings ServiceToBusiness(IEntityTranslatorService service, StorageSettingsType value)
		{
			try
			{
				return new NhStorageSettings()
				{
					NumberOfLogbookEntries = value.NumberOfLogbookEntries
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(StorageSettingsType)}", innerException);
			}
		}
	}
}
