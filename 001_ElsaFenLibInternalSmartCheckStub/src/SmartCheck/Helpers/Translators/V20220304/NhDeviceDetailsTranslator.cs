/*
 * Translates a device's settings between the business form NhDeviceDetails and the service XML
 * form DeviceDetailsXmlType. Nested settings objects are handed to the IEntityTranslatorService
 * passed in, which converts each to the type named in the call. Description, Location and TimeZone
 * are assigned directly. Both directions use the same split: CommunicationSettings,
 * StorageSettings and MeasurementSettings always go to the service, while the six other settings
 * objects map null to null.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

    /// <summary>
    /// The XML/Business translator for wcf.
    /// </summary>
    public class NhDeviceDetailsTranslator : EntityMapperTranslator<NhDeviceDetails, DeviceDetailsXmlType>
    {
        /// <summary>
        /// Translate a business object to a xml type.
        /// </summary>
        /// <param name="service">The service provider for retrieving other translators.</param>
        /// <param name="value">The nh device details.</param>
        /// <returns>The XML object</returns>
        protected override DeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhDeviceDetails value)
        {
            // A null value, or a failure in any nested translation, lands in the catch. The
            // initializer runs in the order written, so a failing CommunicationSettings
            // translation stops the remaining members from being tried.
            try
            {
                // Six settings are guarded: a null business member becomes a null XML member
                // without calling the service. CommunicationSettings, StorageSettings and
                // MeasurementSettings have no guard and are passed to the service even when null,
                // so what a null becomes there is up to that translator. NtpSettings is translated
                // to NTPConfigType.
                var constructed = new DeviceDetailsXmlType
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
                                          SmartWebSettings = value.SmartWebSettings == null ? null : service.Translate<SmartWebSettingsType>(value.SmartWebSettings)
                                      };

                // Reached only if all twelve members were assigned without an exception.
                return constructed;
            }
            catch (Exception ex)
            {
                // Wraps any failure with the original as the inner exception, naming
                // NhDeviceDetails as the type being translated.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDeviceDetails)), ex);
            }
        }

        /// <summary>
        /// Translate a xml type to a business object.
        /// </summary>
        /// <param name="service">The service provider for retrieving other translators.</param>
        /// <param name="value">The xml device details.</param>
        /// <returns>The business object</returns>
        protected override NhDeviceDetails ServiceToBusiness(IEntityTranslatorService service, DeviceDetailsXmlType value)
        {
            try
            {
                // Mirrors the outward mapping with the same guards: the six optional settings stay
                // null when absent in the XML, and the other three go to the service unchecked.
                // This differs from NhConfigurationWriteTranslator, where a missing XML part
                // becomes an empty list rather than null.
                NhDeviceDetails constructed = new NhDeviceDetails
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
                                                      SmartWebSettings = value.SmartWebSettings == null ? null : service.Translate<NhSmartWebSettings>(value.SmartWebSettings)
                                                  };
                // Reached only if all twelve members were assigned; optional settings missing from
                // the XML are null here.
                return constructed;
            }
            catch (Exception ex)
            {
                // Names DeviceDetailsXmlType, the input of this direction, and keeps the original
                // exception as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DeviceDetailsXmlType)), ex);
            }
        }
    }
}
