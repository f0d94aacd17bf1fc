#region Usings

using System;
using System.Collections.Generic;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
	/// <summary>
	/// Class to translate the nh template search criteria into the service layer structure.
	/// </summary>
	public class NhTemplateSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateSearchCriteria, TemplateSearchCriteriaType>
	{
		/// <summary>
		/// Translates into Service Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override TemplateSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateSearchCriteria value)
		{
			// This uses the same nullable-to-Specified mapping as the structure filter: null gives
			// ActiveOnly false and ActiveOnlySpecified false, so the element is left out of the
			// request.
			try
			{
			    return new TemplateSearchCriteriaType()
			    {
			        ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
			        ActiveOnlySpecified = value.ActiveOnly.HasValue
			    };
			}
			catch (Exception ex)
			{
				// This wraps the failure, naming the business type.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// Translates into Business Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override NhTemplateSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateSearchCriteriaType value)
		{
			try
			{
				var searchCriteria = new NhTemplateSearchCriteria();

			    // An unspecified flag becomes null, so the round trip keeps the difference between
			    // "not filtered" and false.
			    searchCriteria.ActiveOnly = !value.ActiveOnlySpecified ? (bool?)null : value.ActiveOnly;

				return searchCriteria;
			}
			catch (Exception ex)
			{
				// This wraps the failure, naming the service type.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateSearchCriteriaType)), ex);
			}
		}
	}
}
