/*
 * Maps a device's keyboard settings between NhKeyboardSettings and KeyboardSettingsType. On the
 * service side, each of the six nullable permission flags becomes a bool plus a Specified flag. On
 * the way back, each flag is rebuilt from that pair, so absent and false stay distinct through a
 * round trip. Any failure is rethrown as CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    using System;

    public class NhKeyboardSettingsTranslator : EntityMapperTranslator<NhKeyboardSettings, KeyboardSettingsType>
    {
        /// <summary>
        /// For each flag, null is sent as false with Specified false, true as true with true, and
        /// false as false with true. The business property EnableAssignRs485Address maps to
        /// EnableAssignRS485Address, whose casing differs, so a search by name must allow for both
        /// spellings.
        /// </summary>
        protected override KeyboardSettingsType BusinessToService(IEntityTranslatorService service, NhKeyboardSettings value)
        {
            try
            {
                return new KeyboardSettingsType
                {
                    EnableAssignRS485Address = value.EnableAssignRs485Address??default(bool),
                    EnableAssignRS485AddressSpecified = value.EnableAssignRs485Address.HasValue,
                    EnableRebootDevice = value.EnableRebootDevice??default(bool),
                    EnableRebootDeviceSpecified = value.EnableRebootDevice.HasValue,
                    EnableResetAlarmState = value.EnableResetAlarmState??default(bool),
                    EnableResetAlarmStateSpecified = value.EnableResetAlarmState.HasValue,
                    EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaults??default(bool),
                    EnableResetToFactoryDefaultsSpecified = value.EnableResetToFactoryDefaults.HasValue,
                    EnableRestartLearningMode = value.EnableRestartLearningMode??default(bool),
                    EnableRestartLearningModeSpecified = value.EnableRestartLearningMode.HasValue,
                    EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurement??default(bool),
                    EnableSendCurrentMeasurementSpecified = value.EnableSendCurrentMeasurement.HasValue
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhKeyboardSettings)), e);
            }
        }

        /// <summary>
        /// The Specified flag alone decides the result. EnableRebootDevice true with
        /// EnableRebootDeviceSpecified false still comes back as null, because the value is ignored
        /// when its flag is unset. A flag added to either type needs matching lines in both
        /// methods, or it keeps its default.
        /// </summary>
        protected override NhKeyboardSettings ServiceToBusiness(IEntityTranslatorService service, KeyboardSettingsType value)
        {
            try
            {
                return new NhKeyboardSettings
                {
                    EnableAssignRs485Address = (value.EnableAssignRS485AddressSpecified ? new bool?(value.EnableAssignRS485Address) : null),
                    EnableRebootDevice = (value.EnableRebootDeviceSpecified ? new bool?(value.EnableRebootDevice) : null),
                    EnableResetAlarmState = (value.EnableResetAlarmStateSpecified ? new bool?(value.EnableResetAlarmState) : null),
                    EnableResetToFactoryDefaults = (value.EnableResetToFactoryDefaultsSpecified ? new bool?(value.EnableResetToFactoryDefaults) : null),
                    EnableRestartLearningMode = (value.EnableRestartLearningModeSpecified ? new bool?(value.EnableRestartLearningMode) : null),
                    EnableSendCurrentMeasurement = (value.EnableSendCurrentMeasurementSpecified ? new bool?(value.EnableSendCurrentMeasurement) : null)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(KeyboardSettingsType)), e);
            }
        }
    }
}
