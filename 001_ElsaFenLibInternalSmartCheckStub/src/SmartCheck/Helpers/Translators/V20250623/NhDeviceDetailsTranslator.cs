/*
 * Converts device details between the business entity and the 20250623 service XML type, in both
 * directions and field by field. Nested settings objects are handed to the injected
 * IEntityTranslatorService, which converts each one into its counterpart type. The description,
 * location and time zone strings are copied as they are. Both methods list the same thirteen
 * properties, so a property added to one method must also be added to the other to survive a round
 * trip.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;
using NsSmartCheckService20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhDeviceDetailsTranslator : EntityMapperTranslator<NhDeviceDetails, NsSmartCheckService20250623.DeviceDetailsXmlType>
	{
		/// <summary>
		/// Communication, storage and measurement settings go to the service without a null check,
		/// so a null there is handled however the service handles it. Keyboard, NTP, trend cleanup,
		/// LED, security, smart web and channel settings are checked first, and a null stays null
		/// without calling the service.
		/// </summary>
		protected override NsSmartCheckService20250623.DeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhDeviceDetails value)
		{
			try
			{
				return new NsSmartCheckService20250623.DeviceDetailsXmlType()
				{
					CommunicationSettings = service.Translate<NsSmartCheckService20250623.CommunicationSettingsType>(value.CommunicationSettings),
					KeyboardSettings = value.KeyboardSettings == null ? null : service.Translate<NsSmartCheckService20250623.KeyboardSettingsType>(value.KeyboardSettings),
					NtpSettings = value.NtpSettings == null ? null : service.Translate<NsSmartCheckService20250623.NTPConfigType>(value.NtpSettings),
					StorageSettings = service.Translate<NsSmartCheckService20250623.StorageSettingsType>(value.StorageSettings),
					MeasurementSettings = service.Translate<NsSmartCheckService20250623.MeasurementSettingsType>(value.MeasurementSettings),
					TrendCleanupSettings = value.TrendCleanupSettings == null ? null : service.Translate<NsSmartCheckService20250623.TrendCleanupSettingsType>(value.TrendCleanupSettings),
					LedSettings = value.LedSettings == null ? null : service.Translate<NsSmartCheckService20250623.LedSettingsType>(value.LedSettings),
					Description = value.Description,
					Security = value.Security == null ? null : service.Translate<NsSmartCheckService20250623.SecurityType>(value.Security),
					Location = value.Location,
					TimeZone = value.TimeZone,
					SmartWebSettings = value.SmartWebSettings == null ? null : service.Translate<NsSmartCheckService20250623.SmartWebSettingsType>(value.SmartWebSettings),

					CommunicationChannelSettings = value.CommunicationChannelSettings == null ? null : service.Translate<NsSmartCheckService20250623.CommunicationChannelSettingsType>(value.CommunicationChannelSettings)
				};
			}
			catch (Exception e)
			{
				// Any failure in a nested translation is wrapped here with the business type in
				// the message, and the original exception is kept as the inner exception. Nested
				// translators that wrap in the same way produce a chain naming each level.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceDetails)}", e);
			}
		}

		protected override NhDeviceDetails ServiceToBusiness(IEntityTranslatorService service, NsSmartCheckService20250623.DeviceDetailsXmlType value)
		{
			try
			{
				// Mirrors BusinessToService, with the same three unchecked and seven null-checked
				// settings. A null optional object from the service therefore becomes a null
				// property here.
				return new NhDeviceDetails()
				{
					CommunicationSettings = service.Translate<NhCommunicationSettings>(value.CommunicationSettings),
					KeyboardSettings = value.KeyboardSettings == null ? null : service.Translate<NhKeyboardSettings>(value.KeyboardSettings),
					NtpSettings = value.NtpSettings == null ? null : service.Translate<NhNtpConfig>(value.NtpSettings),
					StorageSettings = service.Translate<NhStorageSettings>(value.StorageSettings),
					MeasurementSettings = service.Translate<NhMeasurementSettings>(value.MeasurementSettings),
					TrendCleanupSettings = value.TrendCleanupSettings == null ? null : service.Translate<NhTrendCleanupSettings>(value.TrendCleanupSettings),
					LedSettings = value.LedSettings == null ? null : service.Translate<NhLedSettings>(value.LedSettings),
					Description = value.Description,
					Security = value.Security == null ? null : service.Translate<NhSecurity>(value.Security),
					Location = value.Location,
					TimeZone = value.TimeZone,
					SmartWebSettings = value.SmartWebSettings == null ? null : service.Translate<NhSmartWebSettings>(value.SmartWebSettings),

					CommunicationChannelSettings = value.CommunicationChannelSettings == null ? null : service.Translate<NhCommunicationChannelSettings>(value.CommunicationChannelSettings)
				};
			}
			catch (Exception e)
			{

				// This message names the service type rather than the business type, so its text
				// shows which direction failed.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NsSmartCheckService20250623.DeviceDetailsXmlType)}", e);
			}
		}
	}
}
