using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
    /// <summary>
    /// Business to Smart check translator for NhUInt32SearchCriteria.
    /// </summary>
    public class NhUInt32SearchCriteriaTranslator : EntityMapperTranslator<NhUInt32SearchCriteria, Uint32SearchCriteria>
    {
        /// <summary>
        /// Convert from <see cref="NhUInt32SearchCriteria"/> element to <see cref="Uint32SearchCriteria"/> element.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="NhUInt32SearchCriteria"/> element.</param>
        /// <returns><see cref="Uint32SearchCriteria"/> element.</returns>
        protected override Uint32SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt32SearchCriteria value)
        {
            // A null value or an operator that cannot be mapped is rethrown as a translation error
            // naming the business type.
            try
            {
                // The operand is copied straight across; the operator is a different enum type on
                // each side and must go through the service.
                return new Uint32SearchCriteria()
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SmartCheckV20160713.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUInt32SearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Convert from <see cref="Uint32SearchCriteria"/> element to <see cref="NhUInt32SearchCriteria"/> element.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="Uint32SearchCriteria"/> element.</param>
        /// <returns><see cref="NhUInt32SearchCriteria"/> element.</returns>
        protected override NhUInt32SearchCriteria ServiceToBusiness(IEntityTranslatorService service, Uint32SearchCriteria value)
        {
            // Any failure, including an operator with no business counterpart, is rethrown naming
            // the service type, with the cause kept as the inner exception.
            try
            {
                // The operand is copied and the operator is translated back to the business
                // enumeration through the service.
                return new NhUInt32SearchCriteria()
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(Uint32SearchCriteria)), ex);
            }
        }
    }
}
