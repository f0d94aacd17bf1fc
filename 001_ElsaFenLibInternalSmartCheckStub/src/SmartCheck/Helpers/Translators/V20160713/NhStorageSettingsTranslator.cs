/*
 * Maps storage settings between the business entity and the SmartCheck V20160713 service type. The
 * logbook entry count is the only field and is copied directly both ways.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
	public class NhStorageSettingsTranslator : EntityMapperTranslator<NhStorageSettings, StorageSettingsType>
	{
		protected override StorageSettingsType BusinessToService(IEntityTranslatorService service, NhStorageSettings value)
		{
			try
			{
				return new StorageSettingsType
				{
					NumberOfLogbookEntries = value.NumberOfLogbookEntries
				};
			}
			catch (Exception e)
			{
				// Any exception while reading the value, such as one from a null business entity,
				// surfaces as CommunicationTranslatorException with the original as inner
				// exception.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStorageSettings)), e);
			}
		}
		protected override NhStorageSettings ServiceToBusiness(IEntityTranslatorService service, StorageSettingsType value)
		{
			try
			{
				// Mirrors the mapping above, so a round trip leaves NumberOfLogbookEntries
				// unchanged.
				return new NhStorageSettings
				{
					NumberOfLogbookEntries = value.NumberOfLogbookEntries
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20160713.StorageSettingsType)), e);
			}
		}
	}
}
