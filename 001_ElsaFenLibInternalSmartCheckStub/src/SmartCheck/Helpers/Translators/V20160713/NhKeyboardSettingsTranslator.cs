/*
 * Converts a device's keyboard settings in both directions. Each of the six permissions is a
 * nullable bool on the business side and a plain bool plus a Specified flag on the service side.
 * Together the two paths keep the difference between a permission that is unset and one that is
 * set to false.
 */
using System;
using DC = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using DL = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using DS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using DT = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    ///     Entity translator to translate business entities <see cref="DC.Details.Device.NhKeyboardSettings" /> into service
    ///     entities
    ///     <see
    ///         cref="DS.KeyboardSettingsType" />
    ///     .
    /// </summary>
    public class NhKeyboardSettingsTranslator : DT.EntityMapperTranslator<DC.Details.Device.NhKeyboardSettings, DS.KeyboardSettingsType>
    {
        /// <inheritdoc />
        protected override DS.KeyboardSettingsType BusinessToService(DL.IEntityTranslatorService service, DC.Details.Device.NhKeyboardSettings value)
        {
            // The mapping itself only copies values. An exception such as the one from a null
            // settings object is rewrapped in the catch below.
            try
            {
                // Each null permission is sent as false with its Specified flag false. For
                // example, EnableRebootDevice = null gives EnableRebootDevice false and
                // EnableRebootDeviceSpecified false, while true gives true and true.
                return new DS.KeyboardSettingsType
                {
                    EnableAssignRS485Address = value.EnableAssignRs485Address ?? false,
                    EnableAssignRS485AddressSpecified = value.EnableAssignRs485Address.HasValue,
                    EnableRebootDevice = value.EnableRebootDevice ?? false,
                    EnableRebootDeviceSpecified = value.EnableRebootDevice.HasValue,
                    EnableResetAlarmState = value.EnableResetAlarmState ?? false,
                    EnableResetAlarmStateSpecified = value.EnableResetAlarmState.HasValue,
                    EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaults ?? false,
                    EnableResetToFactoryDefaultsSpecified = value.EnableResetToFactoryDefaults.HasValue,
                    EnableRestartLearningMode = value.EnableRestartLearningMode ?? false,
                    EnableRestartLearningModeSpecified = value.EnableRestartLearningMode.HasValue,
                    EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurement ?? false,
                    EnableSendCurrentMeasurementSpecified = value.EnableSendCurrentMeasurement.HasValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DC.Details.Device.NhKeyboardSettings)), ex);
            }
        }

        /// <inheritdoc />
        protected override DC.Details.Device.NhKeyboardSettings ServiceToBusiness(DL.IEntityTranslatorService service, DS.KeyboardSettingsType value)
        {
            try
            {
                // A value is read only when its Specified flag is set and otherwise becomes null.
                // So false with Specified false comes back as null, while false with Specified
                // true stays false. Each permission therefore round-trips unchanged.
                return new DC.Details.Device.NhKeyboardSettings
                {
                    EnableAssignRs485Address = value.EnableAssignRS485AddressSpecified ? (bool?) value.EnableAssignRS485Address : null,
                    EnableRebootDevice = value.EnableRebootDeviceSpecified ? (bool?) value.EnableRebootDevice : null,
                    EnableResetAlarmState = value.EnableResetAlarmStateSpecified ? (bool?) value.EnableResetAlarmState : null,
                    EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaultsSpecified ? (bool?) value.EnableResetToFactoryDefaults : null,
                    EnableRestartLearningMode = value.EnableRestartLearningModeSpecified ? (bool?) value.EnableRestartLearningMode : null,
                    EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurementSpecified ? (bool?) value.EnableSendCurrentMeasurement : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DS.KeyboardSettingsType)), ex);
            }
        }
    }
}
