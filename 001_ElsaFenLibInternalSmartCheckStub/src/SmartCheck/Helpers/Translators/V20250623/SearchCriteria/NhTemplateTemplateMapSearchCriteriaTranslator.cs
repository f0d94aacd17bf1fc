using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
	/// <summary>
	///     Translator for the <see cref="T:ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.NhTemplateTemplateMapSearchCriteria" />.
	/// </summary>
	public class NhTemplateTemplateMapSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateTemplateMapSearchCriteria, TemplateTemplateMapSearchCriteriaType>
	{
		#region Public Base Methods

		/// <summary>
		///     Translate business-object to service-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override TemplateTemplateMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapSearchCriteria value)
		{
			try
			{
				// The nullable filter is split into value and Specified flag. Null gives
				// ActiveOnly=false and ActiveOnlySpecified=false, while true gives true and true.
				return new TemplateTemplateMapSearchCriteriaType()
				{
					ActiveOnly = value.ActiveOnly ?? default,
					ActiveOnlySpecified = value.ActiveOnly != null
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateTemplateMapSearchCriteria)}", ex);
			}
		}

		/// <summary>
		///     Translate service-object to business-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override NhTemplateTemplateMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapSearchCriteriaType value)
		{
			// Errors name the contract map type for the inbound direction.
			try
			{
				// An unset Specified flag maps to null whatever ActiveOnly holds, so default false
				// never reaches the business object as a real filter.
				return new NhTemplateTemplateMapSearchCriteria()
				{
					ActiveOnly = !value.ActiveOnlySpecified ? (bool?)null : value.ActiveOnly
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateTemplateMapSearchCriteriaType)}", ex);
			}
		}

		#endregion
	}
}
