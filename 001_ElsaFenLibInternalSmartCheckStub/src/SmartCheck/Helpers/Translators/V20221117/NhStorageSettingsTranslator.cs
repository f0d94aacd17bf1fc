/*
 * Translates storage settings between the business entity and the service type. The one member set
 * is NumberOfLogbookEntries, copied unchanged each way. Any failure during the copy, for instance
 * from a null input, comes back as a CommunicationTranslatorException with the source type in the
 * message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhStorageSettingsTranslator : EntityMapperTranslator<NhStorageSettings, StorageSettingsType>
	{
		protected override StorageSettingsType BusinessToService(IEntityTranslatorService service, NhStorageSettings value)
		{
			try
			{
				StorageSettingsType translatedValue = new StorageSettingsType
				{
					NumberOfLogbookEntries = value.NumberOfLogbookEntries,
				};
				return translatedValue;
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStorageSettings)}", exc);
			}
		}

		protected override NhStorageSettings ServiceToBusiness(IEntityTranslatorService service, StorageSettingsType value)
		{
			try
			{
				NhStorageSettings translatedValue = new NhStorageSettings
				{
					NumberOfLogbookEntries = value.NumberOfLogbookEntries
				};

				return translatedValue;
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(StorageSettingsType)}", exc);
			}
		}
	}
}
