/*
 * Converts a configuration read payload in both directions between a business form, which holds
 * each kind of configuration item as a list, and a service form, which holds each kind as an
 * array. Each direction handles every collection separately: the list or array is handed to the
 * translator service passed in, which is asked for the matching array type of the other side. The
 * two directions treat a missing collection differently. Business to service keeps null as null,
 * while service to business turns a null array into an empty list, so a null business list comes
 * back from a round trip as an empty list. Any failure in either direction is rethrown as one
 * translator exception that names the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
	/// <summary>
	/// Pairs the business type NhConfigurationReadWriteType with the service type
	/// ConfigurationReadType by overriding the base mapper's two direction-specific methods, and
	/// keeps no state of its own.
	/// </summary>
	public class NhConfigurationReadTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationReadType>
	{
		#region - Methods -

		/// <summary>
		/// Builds a fresh service object and fills each array property from the business list of
		/// the same kind. The element types are not converted here: service.Translate is asked for
		/// the service array type, so a translator for each element type must be available through
		/// that service.
		/// </summary>
		protected override ConfigurationReadType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
		{
			// A single try covers every property, so a failure in any one element translation
			// stops the whole conversion and no partly filled service object is returned.
			try 
			{
				ConfigurationReadType serviceValue = new ConfigurationReadType();
				// A null business list stays null instead of becoming an empty array. For example,
				// Triggers = null gives Trigger = null, while a list with two sensors is copied to
				// an array with ToArray before it is translated.
				serviceValue.CharacteristicValueConfig = value.CharacteristicValueConfigs == null ? null : service.Translate<CharacteristicValueConfigType[]>(value.CharacteristicValueConfigs.ToArray());
				serviceValue.CharacteristicValueConfigCharacteristicValueConfigMap = value.CharacteristicValueConfigCharacteristicValueConfigMaps == null ? null : service.Translate<CharacteristicValueConfigCharacteristicValueConfigMapType[]>(value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray());
				serviceValue.CharacteristicValueConfigMeasurementConfigMap = value.CharacteristicValueConfigMeasurementConfigMaps == null ? null : service.Translate<CharacteristicValueConfigMeasurementConfigMapType[]>(value.CharacteristicValueConfigMeasurementConfigMaps.ToArray());
				serviceValue.InputConfig = value.InputConfigs == null ? null : service.Translate<InputConfigType[]>(value.InputConfigs.ToArray());
				serviceValue.JobConfig = value.JobConfigs == null ? null : service.Translate<JobConfigType[]>(value.JobConfigs.ToArray());
				serviceValue.JobConfigTriggerMap = value.JobConfigTriggerMaps == null ? null : service.Translate<JobConfigTriggerMapType[]>(value.JobConfigTriggerMaps.ToArray());
				serviceValue.JobConfigValidatorMap = value.JobConfigValidatorMaps == null ? null : service.Translate<JobConfigValidatorMapType[]>(value.JobConfigValidatorMaps.ToArray());
				serviceValue.MeasurementConfig = value.MeasurementConfigs == null ? null : service.Translate<MeasurementConfigType[]>(value.MeasurementConfigs.ToArray());
				serviceValue.MeasuringPoint = value.MeasuringPoints == null ? null : service.Translate<MeasuringPointType[]>(value.MeasuringPoints.ToArray());
				serviceValue.OutputConfig = value.OutputConfigs == null ? null : service.Translate<OutputConfigType[]>(value.OutputConfigs.ToArray());
				serviceValue.LogicalInputChannel = value.LogicalInputChannels == null ? null : service.Translate<LogicalInputChannelType[]>(value.LogicalInputChannels.ToArray());
				serviceValue.LogicalInputChannelType = value.LogicalInputChannelTypes == null ? null : service.Translate<LogicalInputChannelTypeType[]>(value.LogicalInputChannelTypes.ToArray());
				serviceValue.Sensor = value.Sensors == null ? null : service.Translate<SensorType[]>(value.Sensors.ToArray());
				serviceValue.TemplateCharacteristicValueConfigMap = value.TemplateCharacteristicValueConfigMaps == null ? null : service.Translate<TemplateCharacteristicValueConfigMapType[]>(value.TemplateCharacteristicValueConfigMaps.ToArray());
				serviceValue.Trigger = value.Triggers == null ? null : service.Translate<TriggerType[]>(value.Triggers.ToArray());
				serviceValue.Validator = value.Validators == null ? null : service.Translate<ValidatorType[]>(value.Validators.ToArray());
				serviceValue.ExternalDevice = value.ExternalDevices == null ? null : service.Translate<ExternalDeviceType[]>(value.ExternalDevices.ToArray());
				// Unlike its neighbours, the business property name here has no plural s, so
				// ExternalOutput on both sides is correct as written and should not be renamed to
				// match the others.
				serviceValue.ExternalOutput = value.ExternalOutput == null ? null : service.Translate<ExternalOutputType[]>(value.ExternalOutput.ToArray());
				serviceValue.ExternalSource = value.ExternalSources == null ? null : service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray());
				// Properties the code does not assign keep whatever defaults the
				// ConfigurationReadType constructor gives them.
				return serviceValue;
			} 
			catch (Exception exc) 
			{
				// The message names the business type through typeof, and the original exception
				// is kept as the inner exception, so the failing element translation can still be
				// found from it.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhConfigurationReadWriteType)), exc);
			}
		}

		/// <summary>
		/// Builds the business object in a single object initializer, translating each service
		/// array into the matching business array and wrapping it in a List with ToList.
		/// </summary>
		protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationReadType value)
		{
			try 
			{	
				// A null service array becomes a new empty list, never null. For example,
				// Validator = null gives Validators with a Count of 0, so callers of the business
				// object can iterate any collection without a null check. This is the reverse of
				// how the other direction treats null.
				var businessValue = new NhConfigurationReadWriteType()
				{
					CharacteristicValueConfigs = value.CharacteristicValueConfig != null ? service.Translate<NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList() : new System.Collections.Generic.List<NhCharacteristicValueConfig>(),
					CharacteristicValueConfigCharacteristicValueConfigMaps = value.CharacteristicValueConfigCharacteristicValueConfigMap != null ? service.Translate<NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
					CharacteristicValueConfigMeasurementConfigMaps = value.CharacteristicValueConfigMeasurementConfigMap != null ? service.Translate<NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList() : new System.Collections.Generic.List<NhCharacteristicValueConfigMeasurementConfigMap>(),
					InputConfigs = value.InputConfig != null ? service.Translate<NhInputConfig[]>(value.InputConfig).ToList() : new System.Collections.Generic.List<NhInputConfig>(),
					JobConfigs = value.JobConfig != null ? service.Translate<NhJobConfig[]>(value.JobConfig).ToList() : new System.Collections.Generic.List<NhJobConfig>(),
					JobConfigTriggerMaps = value.JobConfigTriggerMap != null ? service.Translate<NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList() : new System.Collections.Generic.List<NhJobConfigTriggerMap>(),
					JobConfigValidatorMaps = value.JobConfigValidatorMap != null ? service.Translate<NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList() : new System.Collections.Generic.List<NhJobConfigValidatorMap>(),
					MeasurementConfigs = value.MeasurementConfig != null ? service.Translate<NhMeasurementConfig[]>(value.MeasurementConfig).ToList() : new System.Collections.Generic.List<NhMeasurementConfig>(),
					MeasuringPoints = value.MeasuringPoint != null ? service.Translate<NhMeasuringPoint[]>(value.MeasuringPoint).ToList() : new System.Collections.Generic.List<NhMeasuringPoint>(),
					OutputConfigs = value.OutputConfig != null ? service.Translate<NhOutputConfig[]>(value.OutputConfig).ToList() : new System.Collections.Generic.List<NhOutputConfig>(),
					LogicalInputChannels = value.LogicalInputChannel != null ? service.Translate<NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList() : new System.Collections.Generic.List<NhLogicalInputChannel>(),
					LogicalInputChannelTypes = value.LogicalInputChannelType != null ? service.Translate<NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList() : new System.Collections.Generic.List<NhLogicalInputChannelType>(),
					Sensors = value.Sensor != null ? service.Translate<NhSensor[]>(value.Sensor).ToList() : new System.Collections.Generic.List<NhSensor>(),
					TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null ? service.Translate<NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhTemplateCharacteristicValueConfigMap>(),
					Triggers = value.Trigger != null ? service.Translate<NhTrigger[]>(value.Trigger).ToList() : new System.Collections.Generic.List<NhTrigger>(),
					Validators = value.Validator != null ? service.Translate<NhValidator[]>(value.Validator).ToList() : new System.Collections.Generic.List<NhValidator>(),
					ExternalDevices = value.ExternalDevice != null ? service.Translate<NhExternalDevice[]>(value.ExternalDevice).ToList() : new System.Collections.Generic.List<NhExternalDevice>(),
					ExternalOutput = value.ExternalOutput != null ? service.Translate<NhExternalOutput[]>(value.ExternalOutput).ToList() : new System.Collections.Generic.List<NhExternalOutput>(),
					ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new System.Collections.Generic.List<NhExternalSource>(),
				};
				// The initializer runs its assignments in the order written, so if an exception is
				// thrown part way through, the object is never returned.
				return businessValue;
			}
			catch (Exception exc) 
			{
				// Mirrors the other direction, but the message names the service type
				// ConfigurationReadType, so the message alone shows which direction failed.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ConfigurationReadType)), exc);
			}
		}
		#endregion
	}
}
