/*
 * Maps device details between the business entity NhDeviceDetails and the wire type
 * DeviceDetailsXmlType, in both directions. Each nested settings object is handed to the shared
 * IEntityTranslatorService, asked for the target type named by the generic argument. The plain
 * strings Description, Location and TimeZone are copied as they are. The two methods mirror each
 * other field for field, so a field added to only one side is lost on a round trip. Any exception,
 * including one from a nested translation, is rethrown as CommunicationTranslatorException naming
 * the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhDeviceDetailsTranslator : EntityMapperTranslator<NhDeviceDetails, DeviceDetailsXmlType>
    {
        /// <summary>
        /// Communication, storage and measurement settings go to the service without a null check,
        /// so the service decides what a missing one becomes. Keyboard, NTP, trend cleanup, LED,
        /// security, SmartWeb and channel settings stay null when absent, and the service is never
        /// called for them.
        /// </summary>
        protected override DeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhDeviceDetails value)
        {
            try
            {
                return new DeviceDetailsXmlType
                {
                    CommunicationSettings = service.Translate<CommunicationSettingsType>(value.CommunicationSettings),
                    KeyboardSettings = value.KeyboardSettings == null ? null : service.Translate<KeyboardSettingsType>(value.KeyboardSettings),
                    NtpSettings = value.NtpSettings == null ? null : service.Translate<NTPConfigType>(value.NtpSettings),
                    StorageSettings = service.Translate<StorageSettingsType>(value.StorageSettings),
                    MeasurementSettings = service.Translate<MeasurementSettingsType>(value.MeasurementSettings),
                    TrendCleanupSettings = value.TrendCleanupSettings == null ? null : service.Translate<TrendCleanupSettingsType>(value.TrendCleanupSettings),
                    LedSettings = value.LedSettings == null ? null : service.Translate<LedSettingsType>(value.LedSettings),
                    Description = value.Description,
                    Security = value.Security == null ? null : service.Translate<SecurityType>(value.Security),
                    Location = value.Location,
                    TimeZone = value.TimeZone,
                    SmartWebSettings = value.SmartWebSettings == null ? null : service.Translate<SmartWebSettingsType>(value.SmartWebSettings),
                    CommunicationChannelSettings = value.CommunicationChannelSettings == null ? null : service.Translate<CommunicationChannelSettingsType>(value.CommunicationChannelSettings)
                };
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, so the nested translation
                // that failed can be found in the chain.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceDetails)}", ex);
            }
        }

        /// <summary>
        /// Applies the same null rules as BusinessToService, read from the XML side: the three
        /// unguarded groups always reach the service, and the guarded ones stay null.
        /// </summary>
        protected override NhDeviceDetails ServiceToBusiness(IEntityTranslatorService service, DeviceDetailsXmlType value)
        {
            try
            {
                return new NhDeviceDetails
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
                    CommunicationChannelSettings = value.CommunicationChannelSettings == null ? null : service.Translate<NhCommunicationChannelSettings>(value.CommunicationChannelSettings),
                };
            }
            catch (Exception ex)
            {
                // The message names the XML type rather than the business type, which shows that
                // the failure happened while reading from the service side.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceDetailsXmlType)}", ex);
            }
        }
    }
}
