using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
    /// <summary>
    /// Business to Smart check translator for NhTimeStampSearchCriteria.
    /// </summary>
    public class NhTimeStampSearchCriteriaTranslator : EntityMapperTranslator<NhTimeStampSearchCriteria, TimeStampSearchCriteria>
    {
        /// <summary>
        /// Convert from <see cref="NhTimeStampSearchCriteria"/> element to <see cref="TimeStampSearchCriteria"/> element.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="NhTimeStampSearchCriteria"/> element.</param>
        /// <returns><see cref="TimeStampSearchCriteria"/> element.</returns>
        protected override TimeStampSearchCriteria BusinessToService(IEntityTranslatorService service, NhTimeStampSearchCriteria value)
        {
            // A null value or an operator the enum translator cannot map ends up here and is
            // rethrown as a translation error naming the business type.
            try
            {
                // The operand is copied as is; only the operator goes through the service, because
                // the business and service operator enums are distinct types.
                return new TimeStampSearchCriteria()
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SmartCheckV20160713.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTimeStampSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Convert from <see cref="TimeStampSearchCriteria"/> element to <see cref="NhTimeStampSearchCriteria"/> element.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="TimeStampSearchCriteria"/> element.</param>
        /// <returns><see cref="NhTimeStampSearchCriteria"/> element.</returns>
        protected override NhTimeStampSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TimeStampSearchCriteria value)
        {
            // Any failure, including an unmapped operator, is rethrown naming the service type,
            // with the cause kept as the inner exception.
            try
            {
                // Mirrors the outgoing direction: the operand is copied and the operator is
                // translated back to the business enum through the service.
                return new NhTimeStampSearchCriteria()
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TimeStampSearchCriteria)), ex);
            }
        }
    }
}
