using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translates the device settings groups. Only NtpSettings and TrendCleanupSettings may be
    /// absent; the other groups go to the translator service without a null check.
    /// </summary>
    public class NhDeviceDetailsTranslator : EntityMapperTranslator<NhDeviceDetails, DeviceDetailsXmlType>
    {
        /// <summary>
        /// A null value in an unguarded group is passed straight to the translator, and whatever it
        /// does with null decides the outcome, possibly the error below.
        /// </summary>
        protected override DeviceDetailsXmlType BusinessToService(
            IEntityTranslatorService service, NhDeviceDetails value)
        {
            try
            {
                // Each group uses its own translator, so adding a group needs a matching mapping
                // in both directions.
                return new DeviceDetailsXmlType()
                {
                    CommunicationSettings =
                        service.Translate<CommunicationSettingsType>(value.CommunicationSettings),
                    KeyboardSettings =
                        service.Translate<KeyboardSettingsType>(value.KeyboardSettings),
                    NtpSettings = value.NtpSettings == null
                        ? null
                        : service.Translate<NTPConfigType>(value.NtpSettings),
                    StorageSettings = service.Translate<StorageSettingsType>(value.StorageSettings),
                    MeasurementSettings =
                        service.Translate<MeasurementSettingsType>(value.MeasurementSettings),
                    TrendCleanupSettings = value.TrendCleanupSettings == null
                        ? null
                        : service.Translate<TrendCleanupSettingsType>(value.TrendCleanupSettings),
                    LedSettings = service.Translate<LedSettingsType>(value.LedSettings),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhDeviceDetails)}", e);
            }
        }

        /// <summary>
        /// Null guards mirror the outbound direction, so an absent optional group stays null here
        /// and does not become a default object.
        /// </summary>
        protected override NhDeviceDetails ServiceToBusiness(IEntityTranslatorService service,
            DeviceDetailsXmlType value)
        {
            try
            {
                return new NhDeviceDetails()
                {
                    CommunicationSettings =
                        service.Translate<NhCommunicationSettings>(value.CommunicationSettings),
                    KeyboardSettings =
                        service.Translate<NhKeyboardSettings>(value.KeyboardSettings),
                    NtpSettings = value.NtpSettings == null
                        ? null
                        : service.Translate<NhNtpConfig>(value.NtpSettings),
                    StorageSettings = service.Translate<NhStorageSettings>(value.StorageSettings),
                    MeasurementSettings =
                        service.Translate<NhMeasurementSettings>(value.MeasurementSettings),
                    TrendCleanupSettings = value.TrendCleanupSettings == null
                        ? null
                        : service.Translate<NhTrendCleanupSettings>(value.TrendCleanupSettings),
                    LedSettings = service.Translate<NhLedSettings>(value.LedSettings),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(DeviceDetailsXmlType)}", e);
            }
        }
    }
}
