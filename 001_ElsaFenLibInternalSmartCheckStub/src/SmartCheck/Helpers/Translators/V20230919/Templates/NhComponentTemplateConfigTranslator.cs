/*
 * Converts a component template configuration between the business entity and the
 * SmartCheckV20230919 service type, in both directions, and hands each nested part to the shared
 * translator service. CharacteristicValueConfig is always passed to the service. JobConfig and
 * Machine are translated only when they are present and otherwise stay null. Any failure in either
 * direction is rethrown as a CommunicationTranslatorException that names the source type and keeps
 * the original exception as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
	public class NhComponentTemplateConfigTranslator : EntityMapperTranslator<NhComponentTemplateConfig, ComponentTemplateConfigType>
	{
		/// <summary>
		/// CharacteristicValueConfig is the only member without a null guard, so what happens to a
		/// missing value depends on service.Translate.
		/// </summary>
		protected override ComponentTemplateConfigType BusinessToService(IEntityTranslatorService service, NhComponentTemplateConfig value)
		{
			try
			{
				return new ComponentTemplateConfigType()
				{
					CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
					JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
					Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine),
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhComponentTemplateConfig)}", ex);
			}
		}

		/// <summary>
		/// Mirror of BusinessToService with the same null rule for JobConfig and Machine; the
		/// business target types are written with their namespace-qualified names.
		/// </summary>
		protected override NhComponentTemplateConfig ServiceToBusiness(IEntityTranslatorService service, ComponentTemplateConfigType value)
		{
			try
			{
				return new NhComponentTemplateConfig()
				{
					CharacteristicValueConfig = service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
					JobConfig = (value.JobConfig == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig>(value.JobConfig)),
					Machine = (value.Machine == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhMachine>(value.Machine)),
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ComponentTemplateConfigType)}", ex);
			}
		}
	}
}
