/*
 * Converts the base search criterion between the business NhSearchCriteria and the service
 * SearchCriteria. Only the Operator is carried across, and it is translated between the two
 * operator enumerations through the translator service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using SearchCriteriaOperator = ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    /// <summary>
    /// The service type is written as SmartCheckV20210128.SearchCriteria because this code sits in
    /// a namespace that ends in SearchCriteria, where the bare name would resolve to that
    /// namespace.
    /// </summary>
    public class NhSearchCriteriaTranslator :
        EntityMapperTranslator<NhSearchCriteria, SmartCheckV20210128.SearchCriteria>
    {
        protected override SmartCheckV20210128.SearchCriteria BusinessToService(
            IEntityTranslatorService service,
            NhSearchCriteria value)
        {
            try
            {
                // The two enumerations share the name SearchCriteriaOperator. The alias at the top
                // makes the bare name mean the business one, so the service target has to be
                // qualified.
                return new SmartCheckV20210128.SearchCriteria
                {
                    Operator = service.Translate<SmartCheckV20210128.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (System.Exception ex)
            {
                // Wraps any failure, including a null value, with the business type's name.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhSearchCriteria)}",
                    ex);
            }
        }

        protected override NhSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            SmartCheckV20210128.SearchCriteria value)
        {
            try
            {
                // Here the bare SearchCriteriaOperator, through the alias, picks the business
                // enumeration as the target.
                return new NhSearchCriteria
                {
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (System.Exception ex)
            {
                // The message names the qualified service type.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SmartCheckV20210128.SearchCriteria)}",
                    ex);
            }
        }
    }
}
