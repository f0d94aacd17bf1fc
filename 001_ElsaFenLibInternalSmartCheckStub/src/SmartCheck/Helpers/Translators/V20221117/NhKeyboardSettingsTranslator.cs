/*
 * Translates device keyboard permission settings between NhKeyboardSettings and
 * KeyboardSettingsType. Each of the six options is a nullable bool in the business entity and a
 * bool plus a Specified flag in the contract, so an unset option can be told apart from one set to
 * false. The two methods mirror each other, and each wraps any failure in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhKeyboardSettingsTranslator :
        EntityMapperTranslator<NhKeyboardSettings, KeyboardSettingsType>
    {
        protected override KeyboardSettingsType BusinessToService(IEntityTranslatorService service, NhKeyboardSettings value)
        {
            try
            {
                // Every option maps the same way. Null gives the value false with its Specified
                // flag false, true gives true with the flag true, and false gives false with the
                // flag true. The flag is the only thing that tells the first and last cases apart.
                return new KeyboardSettingsType
                {
                    EnableAssignRS485Address = value.EnableAssignRs485Address ?? default,
                    EnableAssignRS485AddressSpecified = value.EnableAssignRs485Address.HasValue,
                    EnableRebootDevice = value.EnableRebootDevice ?? default,
                    EnableRebootDeviceSpecified = value.EnableRebootDevice.HasValue,
                    EnableResetAlarmState = value.EnableResetAlarmState ?? default,
                    EnableResetAlarmStateSpecified = value.EnableResetAlarmState.HasValue,
                    EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaults ?? default,
                    EnableResetToFactoryDefaultsSpecified = value.EnableResetToFactoryDefaults.HasValue,
                    EnableRestartLearningMode = value.EnableRestartLearningMode ?? default,
                    EnableRestartLearningModeSpecified = value.EnableRestartLearningMode.HasValue,
                    EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurement ?? default,
                    EnableSendCurrentMeasurementSpecified = value.EnableSendCurrentMeasurement.HasValue
                };
            }
            catch (Exception e)
            {
                // A null settings object fails here with a NullReferenceException, which is
                // wrapped in the same way as any other error.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhKeyboardSettings)), e);
            }
        }

        protected override NhKeyboardSettings ServiceToBusiness(IEntityTranslatorService service, KeyboardSettingsType value)
        {
            try
            {
                // Presence is read from each Specified flag alone. A false flag gives null
                // whatever the value holds, and a true flag returns the value, so a round trip
                // through the contract restores null, true and false unchanged.
                return new NhKeyboardSettings
                {
                    EnableAssignRs485Address = value.EnableAssignRS485AddressSpecified == false ?
                                               default(bool?) : value.EnableAssignRS485Address,
                    EnableRebootDevice = value.EnableRebootDeviceSpecified == false ?
                                               default(bool?) : value.EnableRebootDevice,
                    EnableResetAlarmState = value.EnableResetAlarmStateSpecified == false ?
                                               default(bool?) : value.EnableResetAlarmState,
                    EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaultsSpecified == false ?
                                               default(bool?) : value.EnableResetToFactoryDefaults,
                    EnableRestartLearningMode = value.EnableRestartLearningModeSpecified == false ?
                                               default(bool?) : value.EnableRestartLearningMode,
                    EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurementSpecified == false ?
                                               default(bool?) : value.EnableSendCurrentMeasurement
                };
            }
            catch (Exception e)
            {
                // The message names KeyboardSettingsType, the input type, so the text shows which
                // direction of translation failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(KeyboardSettingsType)), e);
            }
        }
    }
}
