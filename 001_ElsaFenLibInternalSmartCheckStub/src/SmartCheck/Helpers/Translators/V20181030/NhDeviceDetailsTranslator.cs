/*
 * Converts device details in both directions between the business NhDeviceDetails and the service
 * DeviceDetailsXmlType. Nested settings groups go through the translator service: the keyboard,
 * NTP, trend cleanup, LED and security groups are treated as optional. Description, location and
 * time zone are copied directly. Both directions use the same members and the same optional set,
 * so a null optional group stays null across a round trip. The business type is written fully
 * qualified throughout because its namespace is not imported.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for NhDeviceDetails.
    /// </summary>
    public class NhDeviceDetailsTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceDetails, DeviceDetailsXmlType>
    {
        /// <inheritdoc />
        protected override DeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceDetails value)
        {
            // A null value throws on its first property read inside this try and is wrapped like
            // any other failure.
            try
            {
                // CommunicationSettings, StorageSettings and MeasurementSettings are handed to the
                // service without a null check, so the service decides what a missing one becomes.
                // The five guarded groups skip the service when null and stay null. Members are
                // evaluated in the order written, so a failure in an earlier group prevents the
                // later ones from being built.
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
                // The message carries the full business type name, for example "Cannot translate
                // ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceDetails",
                // and keeps the cause as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceDetails)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceDetails ServiceToBusiness(IEntityTranslatorService service, DeviceDetailsXmlType value)
        {
            try
            {
                // Same split as the business-to-service direction: the three unguarded groups
                // always go through the service, and NtpSettings maps from NTPConfigType to
                // NhNtpConfig. A new settings group needs the same optional or required choice in
                // both initializers to keep null handling symmetric.
                return new NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceDetails()
                {
                    CommunicationSettings = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhCommunicationSettings>(value.CommunicationSettings),
                    KeyboardSettings = value.KeyboardSettings == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhKeyboardSettings>(value.KeyboardSettings),
                    NtpSettings = value.NtpSettings == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhNtpConfig>(value.NtpSettings),
                    StorageSettings = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhStorageSettings>(value.StorageSettings),
                    MeasurementSettings = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhMeasurementSettings>(value.MeasurementSettings),
                    TrendCleanupSettings = value.TrendCleanupSettings == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhTrendCleanupSettings>(value.TrendCleanupSettings),
                    LedSettings = value.LedSettings == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhLedSettings>(value.LedSettings),
                    Description = value.Description,
                    Security = value.Security == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhSecurity>(value.Security),
                    Location = value.Location,
                    TimeZone = value.TimeZone,
                };
            }
            catch (Exception ex)
            {
                // Wraps the failure with DeviceDetailsXmlType named as the source type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceDetailsXmlType)}", ex);
            }
        }
    }
}
