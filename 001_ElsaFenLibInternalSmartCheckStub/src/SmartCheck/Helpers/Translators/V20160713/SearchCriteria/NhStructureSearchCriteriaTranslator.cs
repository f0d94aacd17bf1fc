/*
 * Maps structure search criteria between a business type that holds ActiveOnly as a nullable bool
 * and StructureSearchCriteriaType, which holds a bool and an ActiveOnlySpecified flag. Nothing is
 * nested, so the service argument goes unused.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
	public class NhStructureSearchCriteriaTranslator : EntityMapperTranslator<NhStructureSearchCriteria , StructureSearchCriteriaType >
	{
		/// <summary>
		/// HasValue sets the flag, and GetValueOrDefault supplies false when the value is null. For
		/// example, null gives false/false and false gives false/true.
		/// </summary>
		protected override StructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhStructureSearchCriteria value)
		{
			try
			{
				return new StructureSearchCriteriaType
				{
          ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
          ActiveOnlySpecified = value.ActiveOnly.HasValue
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhStructureSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// A cleared flag yields null whatever the bool holds, so the nullable state survives the
		/// round trip.
		/// </summary>
		protected override NhStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, StructureSearchCriteriaType value)
		{
			try
			{
				return new NhStructureSearchCriteria
				{
          ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
        };
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(StructureSearchCriteriaType)), ex);
			}
		}
	}
}
