/*
 * Converts a device's keyboard settings between the business entity and the service type. Each of
 * the six settings is a nullable value on the business side and a value plus Specified flag on the
 * service side. The two methods translate between these forms field by field and wrap any failure
 * in a CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhKeyboardSettingsTranslator : EntityMapperTranslator<NhKeyboardSettings, KeyboardSettingsType>
    {
        /// <summary>
        /// A null setting is written as its default with Specified false, and a set one as its
        /// value with Specified true. For example, EnableRebootDevice true gives EnableRebootDevice
        /// true and EnableRebootDeviceSpecified true, while null gives the default and false. The
        /// RS485 field differs only in capitalisation between the two types.
        /// </summary>
        protected override KeyboardSettingsType BusinessToService(IEntityTranslatorService service, NhKeyboardSettings value)
        {
            try
            {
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhKeyboardSettings)}", ex);
            }
        }

        /// <summary>
        /// Only the Specified flag decides presence: when it is false the setting becomes null,
        /// whatever value the service field holds. As a result, a default that was sent for an
        /// absent setting is never taken for an explicit one.
        /// </summary>
        protected override NhKeyboardSettings ServiceToBusiness(IEntityTranslatorService service, KeyboardSettingsType value)
        {
            try
            {
                return new NhKeyboardSettings
                {
                    EnableAssignRs485Address = value.EnableAssignRS485AddressSpecified ? value.EnableAssignRS485Address : null,
                    EnableRebootDevice = value.EnableRebootDeviceSpecified ? value.EnableRebootDevice : null,
                    EnableResetAlarmState = value.EnableResetAlarmStateSpecified ? value.EnableResetAlarmState : null,
                    EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaultsSpecified ? value.EnableResetToFactoryDefaults : null,
                    EnableRestartLearningMode = value.EnableRestartLearningModeSpecified ? value.EnableRestartLearningMode : null,
                    EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurementSpecified ? value.EnableSendCurrentMeasurement : null,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(KeyboardSettingsType)}", ex);
            }
        }
    }
}
