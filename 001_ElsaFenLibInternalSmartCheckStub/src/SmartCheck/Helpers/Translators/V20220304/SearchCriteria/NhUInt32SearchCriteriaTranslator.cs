/*
 * Converts a search criterion between the business entity and the V20220304 service type, copying
 * Operand across unchanged in both directions. Operator is handed to the translator service to
 * convert between the two operator enumerations. Any failure is rethrown as
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using T2Wcf = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhUInt32SearchCriteriaTranslator : EntityMapperTranslator<NhUInt32SearchCriteria, T2Wcf.Uint32SearchCriteria>
    {
        protected override T2Wcf.Uint32SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt32SearchCriteria value)
        {
            try
            {
                return new T2Wcf.Uint32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<T2Wcf.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception e)
            {
                // The message names the source type through its full name, and the original
                // exception is kept as the inner one. A null value also ends up here, wrapped as a
                // NullReferenceException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUInt32SearchCriteria)), e);
            }
        }

        protected override NhUInt32SearchCriteria ServiceToBusiness(IEntityTranslatorService service, T2Wcf.Uint32SearchCriteria value)
        {
            try
            {
                return new NhUInt32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(T2Wcf.Uint32SearchCriteria)), e);
            }
        }
    }
}
