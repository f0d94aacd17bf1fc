/*
 * Converts a component template configuration between business and V100 service form, in both
 * directions. Its members match the characteristic value template configuration without
 * MeasurementConfig: a characteristic value configuration, an optional job configuration and an
 * optional machine, each translated through the service. Any failure is rethrown as a
 * CommunicationTranslatorException that names the source type, with the original as inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using NhComponentTemplateConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplateConfig;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
	public class NhComponentTemplateConfigTranslator
		: EntityMapperTranslator<NhComponentTemplateConfig, ComponentTemplateConfigType>
	{
		#region Overrides of EntityMapperTranslator

		protected override ComponentTemplateConfigType BusinessToService(
			IEntityTranslatorService service, NhComponentTemplateConfig value)
		{
			try
			{
				// A null JobConfig or Machine becomes null on the service type without a service
				// call. CharacteristicValueConfig is handed to the service on every call.
				return new ComponentTemplateConfigType
				{
					CharacteristicValueConfig =
						service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
					JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
					Machine =
						value.Machine == null ? null : service.Translate<MachineType>(value.Machine)
				};
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhComponentTemplateConfig)}",
					exc);
			}
		}

		protected override NhComponentTemplateConfig ServiceToBusiness(
			IEntityTranslatorService service, ComponentTemplateConfigType value)
		{
			try
			{
				// Same shape as BusinessToService, producing NhCharacteristicValueConfig,
				// NhJobConfig and NhMachine from the service types.
				return new NhComponentTemplateConfig
				{
					CharacteristicValueConfig =
						service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
					JobConfig = value.JobConfig == null
						? null
						: service.Translate<NhJobConfig>(value.JobConfig),
					Machine = value.Machine == null
						? null
						: service.Translate<NhMachine>(value.Machine)
				};
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ComponentTemplateConfigType)}",
					exc);
			}
		}

		#endregion
	}
}
