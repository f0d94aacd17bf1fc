/*
 * Maps the generic search criteria between the business NhSearchCriteria and the V20220304 service
 * SearchCriteria. The only member carried is the comparison operator, which the translator service
 * converts between the two sides' operator enumerations.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    using SearchCriteria = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.SearchCriteria;

    public class NhSearchCriteriaTranslator : EntityMapperTranslator<
        NhSearchCriteria, SearchCriteria>
    {
        protected override SearchCriteria BusinessToService(
            IEntityTranslatorService service, NhSearchCriteria value)
        {
            try
            {
                return new SearchCriteria
                {
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSearchCriteria)}", e);
            }
        }

        protected override NhSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service, SearchCriteria value)
        {
            try
            {
                // The target is the business enumeration in Basics.Enumerations, not the service
                // enum of the same name imported by the using directive above.
                return new NhSearchCriteria
                {
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SearchCriteria)}", e);
            }
        }
    }
}
