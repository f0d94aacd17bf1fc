/*
 * Converts template details between business and V100 service form; Item holds either a
 * characteristic value template or a component template. Each direction tests the runtime type of
 * Item and picks the matching target type for the service call. IsValidFormula and an optional
 * wizard are copied alongside. An Item of any other type, or a null Item, reaches the "No choice"
 * throw. That exception, like any nested failure, is caught by the surrounding handler and
 * rethrown inside a "Cannot translate" exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using NhCharacteristicValueTemplate = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplate;
using NhComponentTemplate = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplate;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
	public class NhTemplateDetailsTranslator
		: EntityMapperTranslator<NhTemplateDetails, TemplateDetailsXmlType>
	{
		#region Overrides of EntityMapperTranslator

		protected override TemplateDetailsXmlType BusinessToService(
			IEntityTranslatorService service, NhTemplateDetails value)
		{
			try
			{
				// The type test only decides which service type Item becomes; IsValidFormula and
				// Wizard are handled the same way in both branches.
				if (value.Item is NhCharacteristicValueTemplate)
				{
					return new TemplateDetailsXmlType
					{
						IsValidFormula = value.IsValidFormula,
						Wizard = value.Wizard == null ? null : service.Translate<WizardType>(value.Wizard),
						Item = value.Item != null ? service.Translate<CharacteristicValueTemplateType>(value.Item) : null,
					};
				}

				if (value.Item is NhComponentTemplate)
				{
					return new TemplateDetailsXmlType
					{
						IsValidFormula = value.IsValidFormula,
						Wizard = value.Wizard == null ? null : service.Translate<WizardType>(value.Wizard),
						Item = value.Item != null ? service.Translate<ComponentTemplateType>(value.Item) : null,
					};
				}
				// A null Item fails both type tests. For example, details with IsValidFormula set
				// and a wizard but no Item end up here instead of producing a result with a null
				// Item.
				throw new CommunicationTranslatorException($"No choice for: {typeof(NhTemplateDetails)}");
			}
			catch (Exception exc)
			{
				// This handler also catches the "No choice" exception thrown just above, so
				// callers receive it as the inner exception of this one, not directly.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateDetails)}",
					exc);
			}
		}

		protected override NhTemplateDetails ServiceToBusiness(
			IEntityTranslatorService service, TemplateDetailsXmlType value)
		{
			try
			{
				// Item is converted with no null check because the type test has already ruled out
				// null.
				if (value.Item is CharacteristicValueTemplateType)
				{
					return new NhTemplateDetails
					{
						IsValidFormula = value.IsValidFormula,
						Wizard = value.Wizard == null
							? null
							: service.Translate<NhWizard>(value.Wizard),
						Item = service.Translate<NhCharacteristicValueTemplate>(value.Item)
					};
				}

				if (value.Item is ComponentTemplateType)
				{
					return new NhTemplateDetails
					{
						IsValidFormula = value.IsValidFormula,
						Wizard = value.Wizard == null
							? null
							: service.Translate<NhWizard>(value.Wizard),
						Item = service.Translate<NhComponentTemplate>(value.Item)
					};
				}

				// Service details whose Item is null or of another type end up here and are
				// wrapped by the catch below, as in the business direction.
				throw new CommunicationTranslatorException($"No choice for: {typeof(TemplateDetailsXmlType)}");
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateDetailsXmlType)}",
					exc);
			}
		}

		#endregion
	}
}
