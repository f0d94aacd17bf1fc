/*
 * Converts a 32-bit unsigned search criterion, an operand and a comparison operator, between the
 * business form and the V160 service form. The operand is assigned directly. The operator goes
 * through the translator service to its enum translator. Any exception, including a null value, is
 * wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
    public class NhUInt32SearchCriteriaTranslator : EntityMapperTranslator<NhUInt32SearchCriteria, UInt32SearchCriteria>
    {
        protected override UInt32SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt32SearchCriteria value)
        {
            try
            {
                // The operator translation can throw for an operator with no mapping. That error
                // is caught below instead of escaping raw.
                return new UInt32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception exception)
            {
                // The original exception stays as the inner exception, so the cause remains
                // available.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUInt32SearchCriteria)), exception);
            }
        }

        protected override NhUInt32SearchCriteria ServiceToBusiness(IEntityTranslatorService service, UInt32SearchCriteria value)
        {
            try
            {
                // The explicit Basics namespace picks the business operator enum over the service
                // enum of the same name.
                return new NhUInt32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UInt32SearchCriteria)), exception);
            }
        }
    }
}
