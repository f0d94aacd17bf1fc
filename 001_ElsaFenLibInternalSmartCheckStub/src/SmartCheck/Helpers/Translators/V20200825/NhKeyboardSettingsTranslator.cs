/*
 * Translates a device's keyboard permissions between NhKeyboardSettings and KeyboardSettingsType.
 * There are six flags: assigning an RS485 address, rebooting, resetting the alarm state, resetting
 * to factory defaults, restarting learning mode and sending the current measurement. Each flag is
 * a nullable bool on the business side and a bool plus a Specified flag on the wire side, which is
 * how "not set" survives the round trip. Property names differ only in the casing of Rs485 versus
 * RS485.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhKeyboardSettingsTranslator : EntityMapperTranslator<NhKeyboardSettings, KeyboardSettingsType>
    {
        /// <summary>
        /// Each null flag becomes false with its Specified flag false, and each set flag becomes
        /// its value with Specified true. For example, EnableRebootDevice true gives (true, true)
        /// and null gives (false, false).
        /// </summary>
        protected override KeyboardSettingsType BusinessToService(IEntityTranslatorService service,
            NhKeyboardSettings value)
        {
            try
            {
                return new KeyboardSettingsType
                {
                    EnableAssignRS485Address = value.EnableAssignRs485Address ?? false,
                    EnableAssignRS485AddressSpecified = value.EnableAssignRs485Address != null,
                    EnableRebootDevice = value.EnableRebootDevice ?? false,
                    EnableRebootDeviceSpecified = value.EnableRebootDevice != null,
                    EnableResetAlarmState = value.EnableResetAlarmState ?? false,
                    EnableResetAlarmStateSpecified = value.EnableResetAlarmState != null,
                    EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaults ?? false,
                    EnableResetToFactoryDefaultsSpecified = value.EnableResetToFactoryDefaults != null,
                    EnableRestartLearningMode = value.EnableRestartLearningMode ?? false,
                    EnableRestartLearningModeSpecified = value.EnableRestartLearningMode != null,
                    EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurement ?? false,
                    EnableSendCurrentMeasurementSpecified = value.EnableSendCurrentMeasurement != null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhKeyboardSettings)}", e);
            }
        }

        /// <summary>
        /// The value field is read only when its Specified flag is true; otherwise the flag becomes
        /// null. So (false, false) comes back as null, while (false, true) comes back as an
        /// explicit false.
        /// </summary>
        protected override NhKeyboardSettings ServiceToBusiness(IEntityTranslatorService service,
            KeyboardSettingsType value)
        {
            try
            {
                return new NhKeyboardSettings
                {
                    EnableAssignRs485Address =
                        value.EnableAssignRS485AddressSpecified ? value.EnableAssignRS485Address : default(bool?),
                    EnableRebootDevice = value.EnableRebootDeviceSpecified ? value.EnableRebootDevice : default(bool?),
                    EnableResetAlarmState =
                        value.EnableResetAlarmStateSpecified ? value.EnableResetAlarmState : default(bool?),
                    EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaultsSpecified
                        ? value.EnableResetToFactoryDefaults
                        : default(bool?),
                    EnableRestartLearningMode = value.EnableRestartLearningModeSpecified
                        ? value.EnableRestartLearningMode
                        : default(bool?),
                    EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurementSpecified
                        ? value.EnableSendCurrentMeasurement
                        : default(bool?)
                };
            }
            catch (Exception e)
            {
                // Wrapping keeps the original exception as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(KeyboardSettingsType)}", e);
            }
        }
    }
}
