/*
 * Converts a repetition between business and service forms, where Item is either a range or a list
 * of values. The runtime type of Item decides which target type the service is asked to produce,
 * and Id is copied unchanged. A null Item, or any other type, matches neither test and ends in an
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
	public class NhTemplateRepetitionTranslator : EntityMapperTranslator<NhTemplateRepetition, TemplateRepetitionType>
	{
		protected override TemplateRepetitionType BusinessToService(IEntityTranslatorService service, NhTemplateRepetition value)
		{
			try
			{
				// The range test runs first, so the values branch runs only when Item is not a
				// range.
				if (value.Item is NhTemplateRepetitionRange)
				{
					return new TemplateRepetitionType()
					{
						Id = value.Id,
						Item = service.Translate<TemplateRepetitionRangeType>(value.Item),
					};
				}
				else if (value.Item is NhTemplateRepetitionValues)
				{
					return new TemplateRepetitionType()
					{
						Id = value.Id,
						Item = service.Translate<TemplateRepetitionValuesType>(value.Item),
					};
				}
				else
				{
					// This is thrown inside the try, so the catch wraps it. Callers get "Cannot
					// translate" with this "No choice for translator" message as the inner
					// exception.
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhTemplateRepetition)}");
				}
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateRepetition)}", ex);
			}
		}

		protected override NhTemplateRepetition ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionType value)
		{
			try
			{
				// The service side uses the same dispatch: TemplateRepetitionRangeType yields
				// NhTemplateRepetitionRange, and TemplateRepetitionValuesType yields
				// NhTemplateRepetitionValues.
				if (value.Item is TemplateRepetitionRangeType)
				{
					return new NhTemplateRepetition()
					{
						Id = value.Id,
						Item = service.Translate<NhTemplateRepetitionRange>(value.Item),
					};
				}
				else if (value.Item is TemplateRepetitionValuesType)
				{
					return new NhTemplateRepetition()
					{
						Id = value.Id,
						Item = service.Translate<NhTemplateRepetitionValues>(value.Item),
					};
				}
				else
				{
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(TemplateRepetitionType)}");
				}
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateRepetitionType)}", ex);
			}
		}
	}
}
