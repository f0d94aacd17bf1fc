/*
 * Maps a timestamp comparison criterion between business and service form. The operand is assigned
 * directly in both directions. The operator is converted by the translator service between the
 * business and service SearchCriteriaOperator enumerations.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhTimeStampSearchCriteriaTranslator : EntityMapperTranslator<
        NhTimeStampSearchCriteria, TimeStampSearchCriteria>
    {
        protected override TimeStampSearchCriteria BusinessToService(
            IEntityTranslatorService service, NhTimeStampSearchCriteria value)
        {
            try
            {
                // Operand is copied by plain assignment with no conversion call. Only Operator
                // goes through the service, and any failure there is rethrown with the business
                // type's name.
                return new TimeStampSearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTimeStampSearchCriteria)}", e);
            }
        }

        protected override NhTimeStampSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service, TimeStampSearchCriteria value)
        {
            try
            {
                // Basics.Enumerations resolves against the enclosing ElsaFen.LibInternal
                // namespace. This selects the business operator enum rather than the service one
                // imported by the using directive.
                return new NhTimeStampSearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TimeStampSearchCriteria)}", e);
            }
        }
    }
}
