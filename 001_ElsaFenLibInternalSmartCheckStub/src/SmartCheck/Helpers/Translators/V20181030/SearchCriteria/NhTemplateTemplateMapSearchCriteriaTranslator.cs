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
	/// Class to translate the nh template template map search criteria into the service layer structure.
	/// </summary>
	public class NhTemplateTemplateMapSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateTemplateMapSearchCriteria, TemplateTemplateMapSearchCriteriaType>
	{
		/// <summary>
		/// Translates into Service Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override TemplateTemplateMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapSearchCriteria value)
		{
			// A null ActiveOnly is sent as ActiveOnlySpecified false, so the device gets no
			// ActiveOnly element; a value is sent with Specified true.
			try
			{
			    return new TemplateTemplateMapSearchCriteriaType()
			    {
			        ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
			        ActiveOnlySpecified = value.ActiveOnly.HasValue
			    };
			}
			catch (Exception ex)
			{
				// This wraps the failure, naming the business type.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// Translates into Business Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override NhTemplateTemplateMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapSearchCriteriaType value)
		{
			try
			{
				var searchCriteria = new NhTemplateTemplateMapSearchCriteria();

			    // An unspecified flag becomes null regardless of the ActiveOnly bool received.
			    searchCriteria.ActiveOnly = !value.ActiveOnlySpecified ? (bool?)null : value.ActiveOnly;

				return searchCriteria;
			}
			catch (Exception ex)
			{
				// This wraps the failure, naming the service type.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapSearchCriteriaType)), ex);
			}
		}
	}
}
