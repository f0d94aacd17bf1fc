#region Usings

// Base types
using System;

// Entity Translator base types
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

// Business Entity
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

// Service Entity
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
	/// <summary>
	/// Translates the base search criteria, which carry only a comparison operator. The operator
	/// enum is a different type on the service side and the business side, so the translator
	/// service converts it in both directions.
	/// </summary>
	public class NhSearchCriteriaTranslator : EntityMapperTranslator<NhSearchCriteria, SmartCheckV20200825.SearchCriteria>
    {
		#region Methods

        protected override SmartCheckV20200825.SearchCriteria BusinessToService(
            IEntityTranslatorService service,
            NhSearchCriteria value
        )
        {
            try
            {
                // SearchCriteria is qualified with SmartCheckV20200825 because this code sits in a
                // namespace ending in SearchCriteria. There, the bare name resolves to that
                // namespace instead of the service type.
                return new SmartCheckV20200825.SearchCriteria
                {
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSearchCriteria)), ex);
            }
        }

        protected override NhSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            SmartCheckV20200825.SearchCriteria value
        )
        {
            try
            {
                return new NhSearchCriteria
                {
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20200825.SearchCriteria)), ex);
            }
        }

		#endregion
    }
}
