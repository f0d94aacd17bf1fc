/*
 * Converts the device details block between its business and contract forms. Each settings group
 * is mapped through the translator service, while the description, location and time zone strings
 * are copied directly. Both directions split the groups the same way. Communication, storage and
 * measurement settings are always sent to the service. Keyboard, NTP, trend cleanup, LED and
 * security settings are translated only when present and otherwise left null. Any failure in
 * either direction is rethrown as CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    /// <summary>
    /// Declares no fields; each call relies only on the service it receives.
    /// </summary>
    public class NhDeviceDetailsTranslator : EntityMapperTranslator<NhDeviceDetails, DeviceDetailsXmlType>
    {
        protected override DeviceDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhDeviceDetails value)
        {
            // A null value fails on its first property read and is wrapped like any other error.
            try
            {
                // CommunicationSettings, StorageSettings and MeasurementSettings go to the service
                // with no null check. A null in any of them is handled however the service handles
                // it, and any exception it raises ends up in the catch below. The five guarded
                // groups map null to null; for example, a device without NTP settings yields
                // NtpSettings null on the contract.
                return new DeviceDetailsXmlType
                           {
                               CommunicationSettings =
                                   service.Translate<CommunicationSettingsType>(value.CommunicationSettings),
                               KeyboardSettings =
                                   value.KeyboardSettings != null
                                       ? service.Translate<KeyboardSettingsType>(value.KeyboardSettings)
                                       : null,
                               NtpSettings =
                                   value.NtpSettings != null ? service.Translate<NTPConfigType>(value.NtpSettings) : null,
                               StorageSettings = service.Translate<StorageSettingsType>(value.StorageSettings),
                               MeasurementSettings =
                                   service.Translate<MeasurementSettingsType>(value.MeasurementSettings),
                               TrendCleanupSettings =
                                   value.TrendCleanupSettings != null
                                       ? service.Translate<TrendCleanupSettingsType>(value.TrendCleanupSettings)
                                       : null,
                               LedSettings =
                                   value.LedSettings != null
                                       ? service.Translate<LedSettingsType>(value.LedSettings)
                                       : null,
                               Description = value.Description,
                               Security = value.Security != null ? service.Translate<SecurityType>(value.Security) : null,
                               Location = value.Location,
                               TimeZone = value.TimeZone
                           };
            }
            catch (Exception exc)
            {
                // Keeps the original exception as the inner exception and names the business type
                // in the message.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhDeviceDetails)}",
                    exc);
            }
        }

        /// <summary>
        /// Takes the same path as BusinessToService with the target types swapped to the business
        /// settings classes.
        /// </summary>
        protected override NhDeviceDetails ServiceToBusiness(IEntityTranslatorService service, DeviceDetailsXmlType value)
        {
            try
            {
                // The guarded groups come back as null rather than as default objects. Code that
                // reads the returned object must therefore null-check KeyboardSettings,
                // NtpSettings, TrendCleanupSettings, LedSettings and Security. The three unguarded
                // groups depend on what the service returns.
                return new NhDeviceDetails
                           {
                               CommunicationSettings =
                                   service.Translate<NhCommunicationSettings>(value.CommunicationSettings),
                               KeyboardSettings =
                                   value.KeyboardSettings != null
                                       ? service.Translate<NhKeyboardSettings>(value.KeyboardSettings)
                                       : null,
                               NtpSettings =
                                   value.NtpSettings != null
                                       ? service.Translate<NhNtpConfig>(value.NtpSettings)
                                       : null,
                               StorageSettings = service.Translate<NhStorageSettings>(value.StorageSettings),
                               MeasurementSettings =
                                   service.Translate<NhMeasurementSettings>(value.MeasurementSettings),
                               TrendCleanupSettings =
                                   value.TrendCleanupSettings != null
                                       ? service.Translate<NhTrendCleanupSettings>(value.TrendCleanupSettings)
                                       : null,
                               LedSettings =
                                   value.LedSettings != null
                                       ? service.Translate<NhLedSettings>(value.LedSettings)
                                       : null,
                               Description = value.Description,
                               Security = value.Security != null ? service.Translate<NhSecurity>(value.Security) : null,
                               Location = value.Location,
                               TimeZone = value.TimeZone
                           };
            }
            catch (Exception exc)
            {
                // Names the contract type, so the message shows this direction failed.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(DeviceDetailsXmlType)}",
                    exc);
            }
        }
    }
}
