/*
 * Copies an unsigned 32-bit search criterion between the business and service types. The operand
 * is moved over unchanged and the operator is delegated to the translator service. In either
 * direction, any exception, including one from a null input or a failed operator translation, is
 * rethrown as CommunicationTranslatorException with the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using SearchCriteriaOperator = ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
    public class NhUInt32SearchCriteriaTranslator : EntityMapperTranslator<NhUInt32SearchCriteria, Uint32SearchCriteria>
    {
        protected override Uint32SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt32SearchCriteria value)
        {
            try
            {
                // The operand is assigned without conversion. The type argument of
                // service.Translate names the service-side operator enum to produce.
                return new Uint32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SmartCheckV20221117.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, and the inner exception keeps the
                // underlying cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUInt32SearchCriteria)}", ex);
            }
        }

        protected override NhUInt32SearchCriteria ServiceToBusiness(IEntityTranslatorService service, Uint32SearchCriteria value)
        {
            try
            {
                return new NhUInt32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception ex)
            {
                // The message names the service type here, so the text shows which direction
                // failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Uint32SearchCriteria)}", ex);
            }
        }
    }
}
