/*
 * Converts a timestamp search criterion between business and SmartCheck service forms. The Operand
 * is copied directly. The Operator is translated through the translator service between the
 * business enumeration, reached through the SearchCriteriaOperator alias, and the service
 * enumeration in SmartCheckV20210128.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using SearchCriteriaOperator = ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    public class NhTimeStampSearchCriteriaTranslator :
        EntityMapperTranslator<NhTimeStampSearchCriteria, TimeStampSearchCriteria>
    {
        protected override TimeStampSearchCriteria BusinessToService(
            IEntityTranslatorService service,
            NhTimeStampSearchCriteria value)
        {
            try
            {
                // Operand is copied as is. The operator is the only member that needs the service,
                // and its target is qualified because the bare name means the business
                // enumeration.
                return new TimeStampSearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SmartCheckV20210128.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (System.Exception ex)
            {
                // Wraps any failure, including one from the operator translation, with the
                // business type's name.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTimeStampSearchCriteria)}",
                    ex);
            }
        }

        protected override NhTimeStampSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            TimeStampSearchCriteria value)
        {
            try
            {
                // Here the bare SearchCriteriaOperator, through the alias, makes the operator come
                // back as the business enumeration.
                return new NhTimeStampSearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (System.Exception ex)
            {
                // Wraps any failure with the service type's full name.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TimeStampSearchCriteria)}",
                    ex);
            }
        }
    }
}
