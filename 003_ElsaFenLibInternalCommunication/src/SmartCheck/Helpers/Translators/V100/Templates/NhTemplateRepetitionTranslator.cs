/*
 * Converts a template repetition, an Id plus an Item that is either a range or a list of values,
 * between business and V100 service form. Each direction checks the runtime type of Item, asks the
 * service for the matching target type and copies Id alongside. Any other Item, including null,
 * leads to the "No choice for translator" exception. The catch handler wraps that exception,
 * together with nested failures, in a "Cannot translate" exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using NhTemplateRepetition = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetition;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
	public class NhTemplateRepetitionTranslator
		: EntityMapperTranslator<NhTemplateRepetition, TemplateRepetitionType>
	{
		#region Overrides of EntityMapperTranslator

		protected override TemplateRepetitionType BusinessToService(
			IEntityTranslatorService service, NhTemplateRepetition value)
		{
			try
			{
				// An Item of type NhTemplateRepetitionRange becomes a TemplateRepetitionRangeType,
				// with its From and To copied by the range translator.
				if (value.Item is NhTemplateRepetitionRange)
				{
					return new TemplateRepetitionType
					{
						Id = value.Id,
						Item = service.Translate<TemplateRepetitionRangeType>(value.Item)
					};
				}
				if (value.Item is NhTemplateRepetitionValues)
				{
					return new TemplateRepetitionType
					{
						Id = value.Id,
						Item = service.Translate<TemplateRepetitionValuesType>(value.Item)
					};
				}
				// Reached when Item is null or of neither type. The catch below wraps this
				// exception, so it surfaces as an inner exception.
				throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhTemplateRepetition)}");
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateRepetition)}",
					exc);
			}
		}

		protected override NhTemplateRepetition ServiceToBusiness(
			IEntityTranslatorService service, TemplateRepetitionType value)
		{
			try
			{
				// Service items map back by the same rule: TemplateRepetitionRangeType becomes
				// NhTemplateRepetitionRange, and TemplateRepetitionValuesType becomes
				// NhTemplateRepetitionValues.
				if (value.Item is TemplateRepetitionRangeType)
				{
					return new NhTemplateRepetition
					{
						Id = value.Id,
						Item = service.Translate<NhTemplateRepetitionRange>(value.Item)
					};
				}
				if (value.Item is TemplateRepetitionValuesType)
				{
					return new NhTemplateRepetition
					{
						Id = value.Id,
						Item = service.Translate<NhTemplateRepetitionValues>(value.Item)
					};
				}
				throw new CommunicationTranslatorException($"No choice for translator: {typeof(TemplateRepetitionType)}");
			}
			catch (Exception exc)
			{
				// Because nested translators wrap their own failures too, a bad range inside an
				// output can surface several CommunicationTranslatorException layers deep.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateRepetitionType)}",
					exc);
			}
		}

		#endregion
	}
}
