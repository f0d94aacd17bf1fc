/*
 * Copies six keyboard permission flags in both directions between the business entity, whose flags
 * can be null, and the V100 service type. Any failure is wrapped in
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using LibBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhKeyboardSettingsTranslator
		: EntityMapperTranslator<NhKeyboardSettings, KeyboardSettingsType>
	{
		#region Methodes
		protected override KeyboardSettingsType BusinessToService(IEntityTranslatorService service, NhKeyboardSettings value)
		{
			try
			{
				// Each ?? default sends an unset business flag as false, and no Specified flag is
				// set here. After a round trip through ServiceToBusiness, an unset flag therefore
				// reads false instead of null.
				return new KeyboardSettingsType
				{
					EnableAssignRS485Address = value.EnableAssignRs485Address ?? default,
					EnableRebootDevice = value.EnableRebootDevice ?? default,
					EnableResetAlarmState = value.EnableResetAlarmState ?? default,
					EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaults ?? default,
					EnableRestartLearningMode = value.EnableRestartLearningMode ?? default,
					EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurement ?? default,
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
				// The flags are assigned back as they are, with no null handling or conversion.
				// The first property name differs in case between the two sides:
				// EnableAssignRS485Address on the service type, EnableAssignRs485Address on the
				// business entity.
				return new NhKeyboardSettings
				{
					EnableAssignRs485Address = value.EnableAssignRS485Address,
					EnableRebootDevice = value.EnableRebootDevice,
					EnableResetAlarmState = value.EnableResetAlarmState,
					EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaults,
					EnableRestartLearningMode = value.EnableRestartLearningMode,
					EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurement
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(KeyboardSettingsType)}", ex);
			}
		}
		#endregion
	}
}
