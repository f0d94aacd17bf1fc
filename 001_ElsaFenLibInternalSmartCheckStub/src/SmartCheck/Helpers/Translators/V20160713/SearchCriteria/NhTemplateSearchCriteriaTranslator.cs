/*
 * Maps a single template search criterion between its business type, whose ActiveOnly is a
 * nullable bool, and TemplateSearchCriteriaType, which uses a bool plus ActiveOnlySpecified.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
	public class NhTemplateSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateSearchCriteria , TemplateSearchCriteriaType >
	{
		/// <summary>
		/// A null ActiveOnly is sent as false with ActiveOnlySpecified false, so the bool alone
		/// cannot tell a missing value from an explicit false.
		/// </summary>
		protected override TemplateSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateSearchCriteria value)
		{
			try
			{
				return new TemplateSearchCriteriaType
				{
          ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
          ActiveOnlySpecified = value.ActiveOnly.HasValue
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplateSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// The cast to bool? gives the conditional a nullable type so that its other branch can be
		/// null; the result is null whenever ActiveOnlySpecified is false.
		/// </summary>
		protected override NhTemplateSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateSearchCriteriaType value)
		{
			try
			{
				return new NhTemplateSearchCriteria
				{
          ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
        };
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplateSearchCriteriaType)), ex);
			}
		}
	}
}
