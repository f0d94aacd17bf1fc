/*
 * Converts a device's keyboard settings, six optional on/off permissions, between the business
 * entity and the generated service type. On the business side each permission is a nullable bool.
 * On the service side it is a bool plus a Specified flag, so "not set" survives a round trip. Any
 * exception is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhKeyboardSettingsTranslator : EntityMapperTranslator<NhKeyboardSettings, KeyboardSettingsType>
	{
		protected override KeyboardSettingsType BusinessToService(IEntityTranslatorService service, NhKeyboardSettings value)
		{
			try
			{
				// Every flag follows one rule: null is sent as false with Specified false, and a
				// set value is sent with Specified true. For example, EnableRebootDevice=null
				// gives false/false, and true gives true/true.
				return new KeyboardSettingsType
				{
					EnableAssignRS485Address = value.EnableAssignRs485Address ?? default(bool),
					EnableAssignRS485AddressSpecified = value.EnableAssignRs485Address.HasValue,
					EnableRebootDevice = value.EnableRebootDevice ?? default(bool),
					EnableRebootDeviceSpecified = value.EnableRebootDevice.HasValue,
					EnableResetAlarmState = value.EnableResetAlarmState ?? default(bool),
					EnableResetAlarmStateSpecified = value.EnableResetAlarmState.HasValue,
					EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaults ?? default(bool),
					EnableResetToFactoryDefaultsSpecified = value.EnableResetToFactoryDefaults.HasValue,
					EnableRestartLearningMode = value.EnableRestartLearningMode ?? default(bool),
					EnableRestartLearningModeSpecified = value.EnableRestartLearningMode.HasValue,
					EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurement ?? default(bool),
					EnableSendCurrentMeasurementSpecified = value.EnableSendCurrentMeasurement.HasValue
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhKeyboardSettings)), e);
			}
		}

		protected override NhKeyboardSettings ServiceToBusiness(IEntityTranslatorService service, KeyboardSettingsType value)
		{
			try
			{
				// The Specified flag decides, not the value: EnableRebootDevice=true with
				// EnableRebootDeviceSpecified=false comes back as null. Because of this, "not set"
				// and "false" stay distinct after a round trip.
				var newValue = new NhKeyboardSettings
				{
					EnableAssignRs485Address = (value.EnableAssignRS485AddressSpecified ? value.EnableAssignRS485Address : default(bool?)),
					EnableRebootDevice = (value.EnableRebootDeviceSpecified ? value.EnableRebootDevice : default(bool?)),
					EnableResetAlarmState = (value.EnableResetAlarmStateSpecified ? value.EnableResetAlarmState : default(bool?)),
					EnableResetToFactoryDefaults = (value.EnableResetToFactoryDefaultsSpecified ? value.EnableResetToFactoryDefaults : default(bool?)),
					EnableRestartLearningMode = (value.EnableRestartLearningModeSpecified ? value.EnableRestartLearningMode : default(bool?)),
					EnableSendCurrentMeasurement = (value.EnableSendCurrentMeasurementSpecified ? value.EnableSendCurrentMeasurement : default(bool?))
				};
				return newValue;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(KeyboardSettingsType)), e);
			}
		}
	}
}
