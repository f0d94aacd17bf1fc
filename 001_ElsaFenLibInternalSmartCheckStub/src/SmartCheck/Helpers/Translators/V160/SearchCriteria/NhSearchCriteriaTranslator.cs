/*
 * Converts the base search criteria, whose only field is Operator, between the business
 * NhSearchCriteria and the V160 SearchCriteria. The operator is not cast directly. The shared
 * IEntityTranslatorService converts it between the V160 SearchCriteriaOperator and
 * Basics.Enumerations.SearchCriteriaOperator, so the matching of enum members is decided there.
 * Failures are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
	/// <summary>
	/// Translator class to handle SearchCriteria and NhSearchCriteria.
	/// </summary>
	public class NhSearchCriteriaTranslator : EntityMapperTranslator<NhBusinessEntities.CommunicationSearchCriterias.Base.NhSearchCriteria, SmartCheckV160.SearchCriteria>
	{
        #region Instance Methods

        /// <summary>
		/// Translates from business entity to tcdClass entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override SmartCheckV160.SearchCriteria BusinessToService(IEntityTranslatorService service, NhBusinessEntities.CommunicationSearchCriterias.Base.NhSearchCriteria value)
		{
			try
			{
				// Operator is translated through the service rather than assigned, because the
				// business and V160 operators are distinct types that share a name.
				SmartCheckV160.SearchCriteria entity = new SmartCheckV160.SearchCriteria()
				{
					Operator = service.Translate<SearchCriteriaOperator>(value.Operator),
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.CommunicationSearchCriterias.Base.NhSearchCriteria)), e);
			}
		}

		/// <summary>
		/// Translates from tcdClass entity to business entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhBusinessEntities.CommunicationSearchCriterias.Base.NhSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckV160.SearchCriteria value)
		{
			try
			{
				// The fully qualified Basics.Enumerations.SearchCriteriaOperator is needed
				// because, with these using directives, the unqualified name resolves to the V160
				// enum.
				NhBusinessEntities.CommunicationSearchCriterias.Base.NhSearchCriteria entity = new NhBusinessEntities.CommunicationSearchCriterias.Base.NhSearchCriteria()
				{
					Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV160.SearchCriteria)), e);
			}
		}

		#endregion
	}
}
