/*
 * Converts one configuration aggregate in both directions between a business form, which holds
 * lists of Nh entities, and a service form, which holds arrays of contract types. Each collection
 * is handed to the shared IEntityTranslatorService, which receives the target array type and
 * performs the element conversion. Going out, a null list stays null. Coming in, a null array
 * becomes an empty list. Any exception raised inside either direction is rethrown as
 * CommunicationTranslatorException, with the failure kept as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
	/// <summary>
	/// The base class ties the two types together, and the two overrides below supply one
	/// conversion for each direction. Both overrides keep no state and rely only on the service
	/// they are passed, so one instance can serve repeated calls.
	/// </summary>
	public class NhConfigurationReadTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationReadType>
	{
		/// <summary>
		/// Each business list is first copied into an array with ToArray and then passed to
		/// service.Translate with the matching contract array type. Every property is checked for
		/// null first, because ToArray on a null list would throw. For example, Sensors == null
		/// gives Sensor == null, while a Sensors list of two entities becomes a two-element array
		/// before translation. Collections are translated independently, so the method keeps no
		/// links between them.
		/// </summary>
		protected override ConfigurationReadType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
		{
			// Any exception from a nested Translate or ToArray call lands in the catch below.
			// Callers therefore see a single exception type from this method.
			try
			{
				// The properties are assigned in the order listed. If any translation throws
				// partway through, the half-built object is discarded and nothing is returned.
				return new ConfigurationReadType()
				{
					CharacteristicValueConfig = value.CharacteristicValueConfigs == null ? null : service.Translate<CharacteristicValueConfigType[]>(value.CharacteristicValueConfigs.ToArray()),
					CharacteristicValueConfigCharacteristicValueConfigMap = value.CharacteristicValueConfigCharacteristicValueConfigMaps == null ? null : service.Translate<CharacteristicValueConfigCharacteristicValueConfigMapType[]>(value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray()),
					CharacteristicValueConfigMeasurementConfigMap = value.CharacteristicValueConfigMeasurementConfigMaps == null ? null : service.Translate<CharacteristicValueConfigMeasurementConfigMapType[]>(value.CharacteristicValueConfigMeasurementConfigMaps.ToArray()),
					InputConfig = value.InputConfigs == null ? null : service.Translate<InputConfigType[]>(value.InputConfigs.ToArray()),
					JobConfig = value.JobConfigs == null ? null : service.Translate<JobConfigType[]>(value.JobConfigs.ToArray()),
					JobConfigTriggerMap = value.JobConfigTriggerMaps == null ? null : service.Translate<JobConfigTriggerMapType[]>(value.JobConfigTriggerMaps.ToArray()),
					JobConfigValidatorMap = value.JobConfigValidatorMaps == null ? null : service.Translate<JobConfigValidatorMapType[]>(value.JobConfigValidatorMaps.ToArray()),
					MeasurementConfig = value.MeasurementConfigs == null ? null : service.Translate<MeasurementConfigType[]>(value.MeasurementConfigs.ToArray()),
					MeasuringPoint = value.MeasuringPoints == null ? null : service.Translate<MeasuringPointType[]>(value.MeasuringPoints.ToArray()),
					OutputConfig = value.OutputConfigs == null ? null : service.Translate<OutputConfigType[]>(value.OutputConfigs.ToArray()),
					LogicalInputChannel = value.LogicalInputChannels == null ? null : service.Translate<LogicalInputChannelType[]>(value.LogicalInputChannels.ToArray()),
					LogicalInputChannelType = value.LogicalInputChannelTypes == null ? null : service.Translate<LogicalInputChannelTypeType[]>(value.LogicalInputChannelTypes.ToArray()),
					Sensor = value.Sensors == null ? null : service.Translate<SensorType[]>(value.Sensors.ToArray()),
					TemplateCharacteristicValueConfigMap = value.TemplateCharacteristicValueConfigMaps == null ? null : service.Translate<TemplateCharacteristicValueConfigMapType[]>(value.TemplateCharacteristicValueConfigMaps.ToArray()),
					Trigger = value.Triggers == null ? null : service.Translate<TriggerType[]>(value.Triggers.ToArray()),
					Validator = value.Validators == null ? null : service.Translate<ValidatorType[]>(value.Validators.ToArray()),
					ExternalDevice = value.ExternalDevices == null ? null : service.Translate<ExternalDeviceType[]>(value.ExternalDevices.ToArray()),
					ExternalOutput = value.ExternalOutput == null ? null : service.Translate<ExternalOutputType[]>(value.ExternalOutput.ToArray()),
					ExternalSource = value.ExternalSources == null ? null : service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray())
				};
			}
			catch (Exception e)
			{
				// The message names the source type of this direction, and the original exception
				// is passed as the inner exception, so the actual failing collection can still be
				// traced through it.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhConfigurationReadWriteType)), e);
			}
		}

		/// <summary>
		/// This is the inverse conversion: each contract array goes through service.Translate to an
		/// Nh entity array, and ToList then turns it into the list the business entity holds. A
		/// null array is replaced by a new empty list. On successful return, every collection
		/// assigned here is non-null, because ToList on a null result from Translate would throw
		/// and end up in the catch.
		/// </summary>
		protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationReadType value)
		{
			// This has the same wrapping as the outbound direction: any failure inside the
			// initializer is caught and rethrown with the original exception attached.
			try
			{
				// The null handling differs from BusinessToService. A service object with Trigger
				// == null yields Triggers as an empty list, not null. If that entity is later
				// passed back through BusinessToService, Trigger is built from an empty array
				// rather than staying null, so a null-versus-empty distinction does not survive
				// the round trip.
				return new NhConfigurationReadWriteType()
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
					ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new System.Collections.Generic.List<NhExternalSource>()
				};
			}
			catch (Exception e)
			{
				// Here the message names ConfigurationReadType, the type being read in this
				// direction. A caller can therefore tell from the text alone which way the
				// conversion failed.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ConfigurationReadType)), e);
			}
		}
	}
}
