/*
 * Converts a characteristic value template, made of a default configuration and a set of template
 * outputs, between business and V100 service form. Both directions pass each member to the
 * translator service. The outputs are requested as a whole array, so converting each element is
 * left to the service. Failures are wrapped once, with the source type named.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using NhCharacteristicValueTemplate = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplate;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
	public class NhCharacteristicValueTemplateTranslator
		: EntityMapperTranslator<NhCharacteristicValueTemplate, CharacteristicValueTemplateType>
	{
		#region Overrides of EntityMapperTranslator

		protected override CharacteristicValueTemplateType BusinessToService(
			IEntityTranslatorService service, NhCharacteristicValueTemplate value)
		{
			try
			{
				// Neither member is checked for null here; DefaultConfig and TemplateOutput go to
				// the service as they are, unlike the optional members in the config translators.
				return new CharacteristicValueTemplateType
				{
					DefaultConfig =
						service.Translate<CharacteristicValueTemplateConfigType>(value.DefaultConfig),
					TemplateOutput =
						service.Translate<TemplateOutputType[]>(value.TemplateOutput)
				};
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueTemplate)}", exc);
			}
		}

		protected override NhCharacteristicValueTemplate ServiceToBusiness(
			IEntityTranslatorService service, CharacteristicValueTemplateType value)
		{
			try
			{
				return new NhCharacteristicValueTemplate
				{
					DefaultConfig =
						service.Translate<NhCharacteristicValueTemplateConfig>(value.DefaultConfig),
					TemplateOutput =
						service.Translate<NhTemplateOutput[]>(value.TemplateOutput)
				};
			}
			catch (Exception exc)
			{
				// This adds one more layer on top of any CommunicationTranslatorException already
				// raised by the nested config or output translators.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueTemplateType)}",
					exc);
			}
		}

		#endregion
	}
}
