/*
 * Converts device details between NhDeviceDetails and DeviceDetailsXmlType in both directions.
 * Eight nested settings objects are delegated to service.Translate, while Description, Location
 * and TimeZone are copied directly. Communication, storage and measurement settings are translated
 * with no null check. Keyboard, NTP, trend cleanup, LED and security settings are null-checked, so
 * a missing one stays null in either direction and a round trip preserves which optional sections
 * were present.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhDeviceDetailsTranslator : EntityMapperTranslator<NhDeviceDetails, DeviceDetailsXmlType>
    {
        /// <summary>
        /// The three unguarded settings are passed to Translate whatever their value. The five
        /// guarded ones yield null when absent, so the output mirrors which optional sections the
        /// input had.
        /// </summary>
        protected override DeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhDeviceDetails value)
        {
            try
            {
                // NtpSettings maps to NTPConfigType, the only nested setting whose service type
                // name does not follow the property name plus a Type suffix.
                return new DeviceDetailsXmlType()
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
                };
            }
            catch (Exception ex)
            {
                // Any nested Translate failure, or a null value read above, is wrapped with the
                // business type in the message and the cause as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceDetails)}", ex);
            }
        }

        protected override NhDeviceDetails ServiceToBusiness(IEntityTranslatorService service, DeviceDetailsXmlType value)
        {
            try
            {
                // Uses the same null handling as BusinessToService, so absent optional sections
                // come back as null. This differs from the configuration translator, which
                // replaces missing collections with empty lists.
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
                };
            }
            catch (Exception ex)
            {
                // Wraps failures the same way, naming DeviceDetailsXmlType.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceDetailsXmlType)}", ex);
            }
        }
    }
}
