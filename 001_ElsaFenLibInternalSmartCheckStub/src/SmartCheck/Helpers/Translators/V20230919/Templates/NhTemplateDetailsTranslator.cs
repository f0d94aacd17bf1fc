/*
 * Converts template details between business and service forms. Item holds one of two template
 * kinds, and the runtime type of Item chooses which target type the service is asked for. Both
 * directions copy IsValidFormula, translate an optional Wizard, cast TemplateVersion between int
 * and uint, convert the product id list between Guid and string arrays, and map the nullable
 * Outdated flag onto the Outdated/OutdatedSpecified pair. A null Item, or any other Item type,
 * fails both type tests and ends in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System.Collections.Generic;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
	public class NhTemplateDetailsTranslator : EntityMapperTranslator<NhTemplateDetails, TemplateDetailsXmlType>
	{
		protected override TemplateDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateDetails value)
		{
			try
			{
				// The test is on the business subtype, and it decides that the service is asked
				// for CharacteristicValueTemplateType. The component branch below differs only in
				// that target type.
				if (value.Item is NhCharacteristicValueTemplate)
				{
					return new TemplateDetailsXmlType()
					{
						IsValidFormula = value.IsValidFormula,

						Wizard = value.Wizard == null ? null : service.Translate<WizardType>(value.Wizard),
						Item = value.Item == null ? null : service.Translate<CharacteristicValueTemplateType>(value.Item),

						TemplateVersion = (uint)value.TemplateVersion,
						UsableByProduct = (value.UsableByDevice == null ? null : GetProductIdAsString(value.UsableByDevice)),

						Outdated = value.Outdated.GetValueOrDefault(),
						OutdatedSpecified = value.Outdated.HasValue,
					};
				}
				else if (value.Item is NhComponentTemplate)
				{
					return new TemplateDetailsXmlType()
					{
						IsValidFormula = value.IsValidFormula,

						Wizard = value.Wizard == null ? null : service.Translate<WizardType>(value.Wizard),
						Item = value.Item == null ? null : service.Translate<ComponentTemplateType>(value.Item),

						TemplateVersion = (uint)value.TemplateVersion,
						UsableByProduct = (value.UsableByDevice == null ? null : GetProductIdAsString(value.UsableByDevice)),

						Outdated = value.Outdated.GetValueOrDefault(),
						OutdatedSpecified = value.Outdated.HasValue,
					};
				}
				else
				{
					// This is thrown inside the try, so the catch below wraps it again. Callers
					// see the "Cannot translate" exception with this one as its inner exception.
					throw new CommunicationTranslatorException($"No choice for: {typeof(NhTemplateDetails)}");
				}
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateDetails)}", ex);
			}
		}

		protected override NhTemplateDetails ServiceToBusiness(IEntityTranslatorService service, TemplateDetailsXmlType value)
		{
			try
			{
				if (value.Item is CharacteristicValueTemplateType)
				{
					return new NhTemplateDetails()
					{
						IsValidFormula = value.IsValidFormula,

						Wizard = value.Wizard == null ? null : service.Translate<NhWizard>(value.Wizard),
						Item = service.Translate<NhCharacteristicValueTemplate>(value.Item),

						TemplateVersion = (int)value.TemplateVersion,
						UsableByDevice = (value.UsableByProduct == null ? null : GetProductIdAsGuid(value.UsableByProduct)),

						Outdated = (value.OutdatedSpecified ? value.Outdated : (bool?)null),
					};
				}
				else if (value.Item is ComponentTemplateType)
				{
					return new NhTemplateDetails()
					{
						IsValidFormula = value.IsValidFormula,

						Wizard = value.Wizard == null ? null : service.Translate<NhWizard>(value.Wizard),
						Item = service.Translate<NhComponentTemplate>(value.Item),

						TemplateVersion = (int)value.TemplateVersion,
						UsableByDevice = (value.UsableByProduct == null ? null : GetProductIdAsGuid(value.UsableByProduct)),

						Outdated = (value.OutdatedSpecified ? value.Outdated : (bool?)null),
					};
				}
				else
				{
					throw new CommunicationTranslatorException($"No choice for: {typeof(TemplateDetailsXmlType)}");
				}
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateDetailsXmlType)}", ex);
			}
		}

		/// <summary>
		/// Returns null instead of an empty array, so an empty Guid array on the business side
		/// arrives as null on the service side. Two ids give two strings in the same order.
		/// </summary>
		private string[] GetProductIdAsString(Guid[] ids)
		{
			List<string> output = new List<string>();

			foreach (var id in ids)
			{
				output.Add(id.ToString());
			}

			return (output.Count == 0 ? null : output.ToArray());
		}

		/// <summary>
		/// Parses each string with new Guid, so one malformed entry fails the whole translation.
		/// Empty input yields null, as in the reverse helper.
		/// </summary>
		private Guid[] GetProductIdAsGuid(string[] ids)
		{
			List<Guid> output = new List<Guid>();

			foreach (var id in ids)
			{
				output.Add(new Guid(id));
			}

			return (output.Count == 0 ? null : output.ToArray());
		}
	}
}
