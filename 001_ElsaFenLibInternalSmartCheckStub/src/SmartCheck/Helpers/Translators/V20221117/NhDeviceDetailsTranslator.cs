/*
 * Translates device details in both directions between the business entity and the service XML
 * type. Every nested settings object is passed to the translator service, while Description,
 * Location and TimeZone are assigned directly. Null handling is identical in both directions, so
 * the optional parts come back as null after a round trip. Any failure becomes a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhDeviceDetailsTranslator: EntityMapperTranslator<NhDeviceDetails, DeviceDetailsXmlType>
    {
        protected override DeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhDeviceDetails value)
        {
            try
            {
                return new DeviceDetailsXmlType
                {
                    CommunicationSettings=service.Translate<CommunicationSettingsType>(value.CommunicationSettings),
                    KeyboardSettings=value.KeyboardSettings==null? null:service.Translate<KeyboardSettingsType>(value.KeyboardSettings),
                    NtpSettings=value.NtpSettings==null? null:service.Translate<NTPConfigType> (value.NtpSettings),
                    StorageSettings=service.Translate<StorageSettingsType>(value.StorageSettings),
                    MeasurementSettings=service.Translate<MeasurementSettingsType>(value.MeasurementSettings),
                    TrendCleanupSettings=value.TrendCleanupSettings==null? null:service.Translate<TrendCleanupSettingsType>(value.TrendCleanupSettings),
                    LedSettings=value.LedSettings==null? null:service.Translate<LedSettingsType>(value.LedSettings),
                    Description=value.Description,
                    Security=value.Security==null? null:service.Translate<SecurityType>(value.Security), 
                    Location=value.Location,
                    TimeZone=value.TimeZone
                };
            }
            catch (Exception e)
            {
                // The message names NhDeviceDetails, the input type, and the original exception is
                // kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceDetails)}", e);
            }
        }

        /// <summary>
        /// Reverses BusinessToService with the same split between unguarded settings and
        /// null-guarded optional ones. Any change to which settings may be null must be made in
        /// both methods, or round trips stop matching.
        /// </summary>
        protected override NhDeviceDetails ServiceToBusiness(IEntityTranslatorService service, DeviceDetailsXmlType value)
        {
            try
            {
                return new NhDeviceDetails
                {
                    CommunicationSettings=service.Translate<NhCommunicationSettings>(value.CommunicationSettings),
                    KeyboardSettings=value.KeyboardSettings==null? null:service.Translate<NhKeyboardSettings>(value.KeyboardSettings),
                    NtpSettings=value.NtpSettings==null ? null:service.Translate<NhNtpConfig>(value.NtpSettings),
                    StorageSettings=service.Translate<NhStorageSettings>(value.StorageSettings), 
                    MeasurementSettings=service.Translate<NhMeasurementSettings>(value.MeasurementSettings),
                    TrendCleanupSettings = value.TrendCleanupSettings==null ? null:service.Translate<NhTrendCleanupSettings>(value.TrendCleanupSettings),
                    LedSettings=value.LedSettings==null? null:service.Translate<NhLedSettings>(value.LedSettings),
                    Description=value.Description,
                    Security=value.Security==null? null:service.Translate<NhSecurity>(value.Security),
                    Location=value.Location,
                    TimeZone=value.TimeZone,
                };
            }
            catch (Exception e)
            {
                // Here the message names DeviceDetailsXmlType, the type being read, so a log shows
                // which direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceDetailsXmlType)}", e);
            }
        }
    }
}
