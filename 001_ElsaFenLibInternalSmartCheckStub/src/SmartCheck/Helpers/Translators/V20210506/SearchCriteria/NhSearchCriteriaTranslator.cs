namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;
    /// <summary>
    /// Translates between <see cref="NhSearchCriteria"/> and <see cref="SearchCriteria"/>
    /// </summary>
    public class NhSearchCriteriaTranslator : EntityMapperTranslator<NhSearchCriteria, SearchCriteria>
    {

        /// <summary>
        /// Translates a natural object into a communication service object (business to service).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Complete processed object</param>
        /// <returns>Translated object.</returns>
        protected override SearchCriteria BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhSearchCriteria value)
        {
            // Only the comparison operator is carried over, and the enum mapping between the two
            // models is left to the translator service.
            try
            {
                // A value added to either operator enum without a matching mapping makes this
                // translation fail, and the failure is reported below.
                return new SearchCriteria
                {
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception ex)
            {
                // The error is wrapped with the business type name. It covers a null value as well
                // as a failed operator mapping.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a communication service object into a natural object (service to business).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Original object</param>
        /// <returns>Translated object.</returns>
        protected override NhSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SearchCriteria value)
        {
            // The service operator enum is mapped back to the Basics.Enumerations operator through
            // the translator service.
            try
            {
                // The fully qualified enum name is needed here because the service namespace also
                // declares a SearchCriteriaOperator.
                return new NhSearchCriteria
                {
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception ex)
            {
                // The error is wrapped with the service type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SearchCriteria)), ex);
            }
        }
    }
}
