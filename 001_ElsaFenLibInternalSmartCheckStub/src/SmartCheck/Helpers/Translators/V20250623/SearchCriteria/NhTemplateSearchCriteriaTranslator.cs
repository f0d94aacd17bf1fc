using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
	/// <summary>
	///     Translator for the <see cref="T:ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.NhTemplateSearchCriteria" />.
	/// </summary>
	public class NhTemplateSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateSearchCriteria, TemplateSearchCriteriaType>
	{
		#region Public Base Methods

		/// <summary>
		///     Translate business-object to service-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override TemplateSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateSearchCriteria value)
		{
			try
			{
				// A nullable ActiveOnly maps onto the contract's value-plus-Specified pair. Null
				// gives false with Specified false, and either boolean gives that boolean with
				// Specified true.
				return new TemplateSearchCriteriaType()
				{
					ActiveOnly = value.ActiveOnly ?? default,
					ActiveOnlySpecified = value.ActiveOnly != null
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateSearchCriteria)}", ex);
			}
		}

		/// <summary>
		///     Translate service-object to business-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override NhTemplateSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateSearchCriteriaType value)
		{
			// Wrapping keeps the error type uniform across all translators.
			try
			{
				// A value whose Specified flag is false is treated as absent, even if ActiveOnly
				// itself reads true.
				return new NhTemplateSearchCriteria()
				{
					ActiveOnly = !value.ActiveOnlySpecified ? (bool?)null : value.ActiveOnly
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateSearchCriteriaType)}", ex);
			}
		}

		#endregion
	}
}
