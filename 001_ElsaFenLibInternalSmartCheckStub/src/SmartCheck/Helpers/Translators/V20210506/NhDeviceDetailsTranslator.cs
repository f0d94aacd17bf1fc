/*
 * Maps device details between the business and V20210506 XML service forms, the same way in both
 * directions. Nested settings objects go through the translator service, while the description,
 * location and time zone are copied as they are.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class NhDeviceDetailsTranslator : EntityMapperTranslator<NhDeviceDetails, DeviceDetailsXmlType>
    {
        /// <summary>
        /// CommunicationSettings, StorageSettings and MeasurementSettings are passed to
        /// service.Translate with no null check, so whatever Translate does with a null input
        /// decides their result. The other five nested settings are checked first and stay null
        /// when absent. For example, a value with no LedSettings gives a LedSettings of null
        /// without calling the service.
        /// </summary>
        protected override DeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhDeviceDetails value)
        {
            // Two kinds of failure are caught below and rethrown wrapped: any exception from a
            // nested translation, and the NullReferenceException from a null value.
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
                    TimeZone = value.TimeZone
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, so failures on the way out can be told
                // apart from those on the way back in.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceDetails)}", ex);
            }
        }

        /// <summary>
        /// Reverse of BusinessToService with the same split. The same three settings are translated
        /// without a check, the same five are null-guarded, and the three plain values are copied.
        /// Keeping the two methods aligned keeps the mapping symmetric.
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
                    TimeZone = value.TimeZone
                };
            }
            catch (Exception ex)
            {
                // Same wrapping as in BusinessToService, but naming the service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceDetailsXmlType)}", ex);
            }
        }
    }
}
