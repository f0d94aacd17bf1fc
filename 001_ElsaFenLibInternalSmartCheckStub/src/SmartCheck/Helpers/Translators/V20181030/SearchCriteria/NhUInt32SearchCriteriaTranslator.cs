using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using NhBusinessSearch = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt32SearchCriteria;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
    /// <summary>
    /// Class NhUInt32SearchCriteriaTranslator to manage translations between service and business object.
    /// </summary>
    public class NhUInt32SearchCriteriaTranslator : EntityMapperTranslator<NhBusinessSearch, Uint32SearchCriteria>
    {
        /// <summary>
        /// Converts an instance of business object to service object
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Thrown when the translation fails.</exception>
        /// <param name="service">The translator service.</param>
        /// <param name="value">The specific business object instance to be translated.</param>
        /// <returns>Uint32SearchCriteria.</returns>
        protected override Uint32SearchCriteria BusinessToService(IEntityTranslatorService service, NhBusinessSearch value)
        {
            try
            {
                // Operand is copied unchanged; only the operator needs translating because the
                // business and service enums are separate types.
                var instance = new Uint32SearchCriteria()
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                };

                // Any failure, including a null value or an operator the translator service cannot
                // map, surfaces as CommunicationTranslatorException with the original as inner
                // exception.
                return instance;
            }
            catch (Exception ex)
            {
                // Wrapping keeps callers dependent on a single exception type whichever step
                // failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessSearch)}", ex);
            }
        }

        /// <summary>
        /// Converts an instance of service object to business object.
        /// </summary>
        /// <param name="value">Service object instance to convert.</param>
        /// <param name="service">The translator service.</param>
        /// <exception cref="CommunicationTranslatorException">Thrown when the translation fails.</exception>
        /// <returns>NhUInt32SearchCriteria.</returns>
        protected override NhBusinessSearch ServiceToBusiness(IEntityTranslatorService service, Uint32SearchCriteria value)
        {
            try
            {
                // Mirror of the business-to-service direction: operand copied as is, operator
                // mapped back to the business enumeration.
                var instance = new NhBusinessSearch
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                };

                return instance;
            }
            catch (Exception ex)
            {
                // The message names the service type so the failing direction can be told apart
                // from the business-to-service case.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Uint32SearchCriteria)}", ex);
            }
        }
    }
}
