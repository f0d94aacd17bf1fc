/*
 * Copies AutomaticLogoutTime between the business entity NhSmartWebSettings and the service type
 * SmartWebSettingsType in both directions, and reports any failure as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhSmartWebSettingsTranslator : EntityMapperTranslator<NhSmartWebSettings, SmartWebSettingsType>
	{
		protected override SmartWebSettingsType BusinessToService(IEntityTranslatorService service, NhSmartWebSettings value)
		{
			try
			{
				return new SmartWebSettingsType()
				{
					AutomaticLogoutTime = value.AutomaticLogoutTime
				};
			}
			catch (Exception innerException)
			{
				// Whatever the copy throws, such as a NullReferenceException when value is null,
				// is wrapped so that callers see one exception type. That exception names the
				// source type and keeps the original error as its inner exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSmartWebSettings)}", innerException);
			}
		}

		protected override NhSmartWebSettings ServiceToBusiness(IEntityTranslatorService service, SmartWebSettingsType value)
		{
			try
			{
				return new NhSmartWebSettings()
				{
					AutomaticLogoutTime = value.AutomaticLogoutTime
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartWebSettingsType)}", innerException);
			}
		}
	}
}
