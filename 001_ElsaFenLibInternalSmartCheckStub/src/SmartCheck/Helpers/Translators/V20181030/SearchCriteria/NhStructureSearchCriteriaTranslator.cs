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
	/// Class to translate the nh structure search criteria into the service layer structure.
	/// </summary>
	public class NhStructureSearchCriteriaTranslator : EntityMapperTranslator<NhStructureSearchCriteria, StructureSearchCriteriaType>
	{
		/// <summary>
		/// Translates into Service Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override StructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhStructureSearchCriteria value)
		{
			// A null ActiveOnly is sent as false with ActiveOnlySpecified false, so the serializer
			// leaves the element out instead of sending false. For example, null gives (false,
			// false) and true gives (true, true).
			try
			{
			    return new StructureSearchCriteriaType()
			    {
			        ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
			        ActiveOnlySpecified = value.ActiveOnly.HasValue
			    };
			}
			catch (Exception ex)
			{
				// This wraps the failure, naming the business type.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructureSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// Translates into Business Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override NhStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, StructureSearchCriteriaType value)
		{
			// The service type carries the flag as a bool plus a Specified bool, and the business
			// type uses bool?.
			try
			{
				var searchCriteria = new NhStructureSearchCriteria();

			    // When the flag is unspecified, the value is dropped and the result is null, so a
			    // default false from the wire is not mistaken for a real filter.
			    searchCriteria.ActiveOnly = !value.ActiveOnlySpecified ? (bool?)null : value.ActiveOnly;

				return searchCriteria;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(StructureSearchCriteriaType)), ex);
			}
		}
	}
}
