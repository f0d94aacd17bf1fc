/*
 * Converts an unsigned 16-bit search criterion between NhUInt16SearchCriteria and the service
 * Uint16SearchCriteria: Operand is copied as is and Operator is passed to the translator service
 * in each direction. Any error is rethrown as CommunicationTranslatorException naming the source
 * type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhUInt16SearchCriteriaTranslator : EntityMapperTranslator<NhUInt16SearchCriteria, Uint16SearchCriteria>
    {
        /// <summary>
        /// Operator is translated through service.Translate, so a missing or failing operator
        /// mapping surfaces here, wrapped.
        /// </summary>
        protected override Uint16SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt16SearchCriteria value)
        {
            try
            {
                return new Uint16SearchCriteria()
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUInt16SearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Unqualified SearchCriteriaOperator resolves to the service enum in this file, as in
        /// BusinessToService, so the business enum is written out in full.
        /// </summary>
        protected override NhUInt16SearchCriteria ServiceToBusiness(IEntityTranslatorService service, Uint16SearchCriteria value)
        {
            try
            {
                return new NhUInt16SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(Uint16SearchCriteria)), ex);
            }
        }
    }
}
