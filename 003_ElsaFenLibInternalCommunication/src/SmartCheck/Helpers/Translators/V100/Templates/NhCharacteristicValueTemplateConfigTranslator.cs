/*
 * Converts a characteristic value template configuration between the business entity and the V100
 * service type, in both directions. Each direction builds the target with an object initializer.
 * It hands every nested member to the translator service by naming the target type, so the service
 * must be able to translate all four nested types. JobConfig and Machine are checked for null
 * first, and the other two are passed on as they are. Any exception from a nested call is rethrown
 * as one CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using NhCharacteristicValueTemplateConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplateConfig;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
	public class NhCharacteristicValueTemplateConfigTranslator
		: EntityMapperTranslator<NhCharacteristicValueTemplateConfig, CharacteristicValueTemplateConfigType>
	{
		#region Overrides of EntityMapperTranslator

		protected override CharacteristicValueTemplateConfigType BusinessToService(
			IEntityTranslatorService service, NhCharacteristicValueTemplateConfig value)
		{
			try
			{
				// JobConfig and Machine are optional: a null source gives a null target without
				// calling the service. CharacteristicValueConfig and MeasurementConfig go to the
				// service unchecked.
				return new CharacteristicValueTemplateConfigType
				{
					CharacteristicValueConfig =
						service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
					JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
					Machine =
						value.Machine == null ? null : service.Translate<MachineType>(value.Machine),
					MeasurementConfig = service.Translate<MeasurementConfigType>(value.MeasurementConfig)
				};
			}
			catch (Exception exc)
			{
				// The original exception is kept as the inner exception, so the failing nested
				// member shows further down the exception chain.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueTemplateConfig)}", exc);
			}
		}

		protected override NhCharacteristicValueTemplateConfig ServiceToBusiness(
			IEntityTranslatorService service, CharacteristicValueTemplateConfigType value)
		{
			try
			{
				// Mirrors BusinessToService with the same four members and the same null handling,
				// so a null JobConfig or Machine stays null in either direction.
				return new NhCharacteristicValueTemplateConfig
				{
					CharacteristicValueConfig =
						service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
					JobConfig = value.JobConfig == null
						? null
						: service.Translate<NhJobConfig>(value.JobConfig),
					Machine = value.Machine == null
						? null
						: service.Translate<NhMachine>(value.Machine),
					MeasurementConfig = service.Translate<NhMeasurementConfig>(value.MeasurementConfig)
				};
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueTemplateConfigType)}",
					exc);
			}
		}

		#endregion
	}
}
