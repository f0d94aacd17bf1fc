/*
 * Translates the device keyboard permission flags, NhKeyboardSettings, to and from
 * KeyboardSettingsType. Each of the six nullable booleans is paired with a Specified flag on the
 * service side. On the way out, the flag records HasValue and the value falls back to false; on
 * the way in, the flag decides between the value and null. The service parameter is not used here.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    #region NhKeyboardSettingsTranslator

    public class NhKeyboardSettingsTranslator
    : EntityMapperTranslator<NhKeyboardSettings, KeyboardSettingsType>
    {
        #region Methods

        protected override KeyboardSettingsType BusinessToService(IEntityTranslatorService service, NhKeyboardSettings value)
        {
            try
            {
                // Worked case: EnableRebootDevice null gives EnableRebootDevice false and
                // EnableRebootDeviceSpecified false, while true gives true and true. A real false
                // and a missing value differ only in the Specified flag.
                return new KeyboardSettingsType()
                {
                    EnableAssignRS485Address = value.EnableAssignRs485Address.GetValueOrDefault(),
                    EnableAssignRS485AddressSpecified = value.EnableAssignRs485Address.HasValue,
                    EnableRebootDevice = value.EnableRebootDevice.GetValueOrDefault(),
                    EnableRebootDeviceSpecified = value.EnableRebootDevice.HasValue,
                    EnableResetAlarmState = value.EnableResetAlarmState.GetValueOrDefault(),
                    EnableResetAlarmStateSpecified = value.EnableResetAlarmState.HasValue,
                    EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaults.GetValueOrDefault(),
                    EnableResetToFactoryDefaultsSpecified = value.EnableResetToFactoryDefaults.HasValue,
                    EnableRestartLearningMode = value.EnableRestartLearningMode.GetValueOrDefault(),
                    EnableRestartLearningModeSpecified = value.EnableRestartLearningMode.HasValue,
                    EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurement.GetValueOrDefault(),
                    EnableSendCurrentMeasurementSpecified = value.EnableSendCurrentMeasurement.HasValue,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhKeyboardSettings)}", ex);
            }
        }

        protected override NhKeyboardSettings ServiceToBusiness(IEntityTranslatorService service, KeyboardSettingsType value)
        {
            try
            {
                // Each line checks its own Specified flag. A service object with
                // EnableResetAlarmState true but EnableResetAlarmStateSpecified false therefore
                // yields null, not true.
                NhKeyboardSettings entity = new NhKeyboardSettings();

                // The business property spells the name Rs485 while the service property spells it
                // RS485, and the two are paired here by hand.
                entity.EnableAssignRs485Address = value.EnableAssignRS485AddressSpecified ? (bool?)value.EnableAssignRS485Address : null;
                entity.EnableRebootDevice = value.EnableRebootDeviceSpecified ? (bool?)value.EnableRebootDevice : null;
                entity.EnableResetAlarmState = value.EnableResetAlarmStateSpecified ? (bool?)value.EnableResetAlarmState : null;
                entity.EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaultsSpecified ? (bool?)value.EnableResetToFactoryDefaults : null;
                entity.EnableRestartLearningMode = value.EnableRestartLearningModeSpecified ? (bool?)value.EnableRestartLearningMode : null;
                entity.EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurementSpecified ? (bool?)value.EnableSendCurrentMeasurement : null;

                return entity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(KeyboardSettingsType)}", ex);
            }
        }

        #endregion
    }

    #endregion
}
