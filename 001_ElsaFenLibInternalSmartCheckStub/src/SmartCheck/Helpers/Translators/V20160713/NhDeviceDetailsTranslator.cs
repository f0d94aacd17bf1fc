/*
 * Converts device-level settings between NhDeviceDetails and the V20160713 DeviceDetailsXmlType.
 * Nested settings objects are translated through the IEntityTranslatorService, and the string
 * fields Description, Location and TimeZone are copied directly. Five settings are null-guarded:
 * keyboard, NTP, trend cleanup, LED and security. For these, null stays null in both directions,
 * unlike the configuration translator, which turns null into empty. Communication, storage and
 * measurement settings are passed to the service without a null check, so how a null there is
 * handled depends on the service.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.Device;
    using SmartCheckV20160713;

    public class NhDeviceDetailsTranslator : EntityMapperTranslator<NhDeviceDetails, DeviceDetailsXmlType>
    {
        #region Protected Methods

        /// <summary>
        /// Each guarded property skips the service call when it is null. Each unguarded property
        /// always calls Translate, even with a null argument.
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
                           TimeZone = value.TimeZone
                       };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceDetails)}", exception);
            }
        }

        /// <summary>
        /// This mirrors BusinessToService with the same guarded and unguarded split, so a null
        /// guarded setting stays null across a round trip.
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
            catch (Exception exception)
            {
                // The message names DeviceDetailsXmlType, so inbound and outbound failures can be
                // told apart.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceDetailsXmlType)}", exception);
            }
        }

        #endregion
    }
}
