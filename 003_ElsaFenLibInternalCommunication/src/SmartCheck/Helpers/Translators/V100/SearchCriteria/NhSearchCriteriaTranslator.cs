using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using CommSC = ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    /// <summary>
    /// Provides methods to translate <see cref="NhSearchCriteria"/> to <see cref="CommSC.SearchCriteria"/>
    /// and vice versa.
    /// </summary>
    public class NhSearchCriteriaTranslator : EntityMapperTranslator<NhSearchCriteria, CommSC.SearchCriteria>
    {
        #region Methods to implement under @see EntityMapperTranslator

        /// <summary>
        /// Translates an business entity to service entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated service entity</returns>
        protected override CommSC.SearchCriteria BusinessToService(IEntityTranslatorService service, NhSearchCriteria value)
        {
            // A null value or a failed operator mapping is rethrown as a translation error naming
            // the business type.
            try
            {
                // Only the operator is carried. Its enum conversion is delegated to the service,
                // so a value with no counterpart in the contract enum fails here.
                return new CommSC.SearchCriteria()
                {
                    Operator = service.Translate<CommSC.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSearchCriteria)), exc);
            }
        }

        /// <summary>
        /// Translates an service entity to business entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated business entity</returns>
        protected override NhSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CommSC.SearchCriteria value) 
        {
            // Failures in this direction name the contract type.
            try
            {
                // The operator is converted back to the application's own enum through the
                // service, which is the reverse of the outgoing mapping.
                return new NhSearchCriteria()
                {
                    Operator = service.Translate<LibInternal.Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommSC.SearchCriteria)), exc);
            }
        }

        #endregion
    }
}
