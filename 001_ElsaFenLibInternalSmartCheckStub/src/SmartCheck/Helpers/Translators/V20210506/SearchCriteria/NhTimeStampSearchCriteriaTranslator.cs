namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;
    /// <summary>
    /// Translates between <see cref="NhTimeStampSearchCriteria"/> and <see cref="TimeStampSearchCriteria"/>
    /// </summary>
    public class NhTimeStampSearchCriteriaTranslator : EntityMapperTranslator<NhTimeStampSearchCriteria, TimeStampSearchCriteria>
    {

        /// <summary>
        /// Translates a natural object into a communication service object (business to service).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Complete processed object</param>
        /// <returns>Translated object.</returns>
        protected override TimeStampSearchCriteria BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhTimeStampSearchCriteria value)
        {
            // The operand is copied directly, and the operator inherited from the base criteria is
            // mapped through the translator service.
            try
            {
                // The cast to NhSearchCriteria selects the base class Operator, in case the
                // derived type hides it with its own member.
                return new TimeStampSearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(((NhSearchCriteria)value).Operator),
                };
            }
            catch (Exception ex)
            {
                // The error is wrapped with the business type name, whether the value is null or
                // the operator mapping fails.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTimeStampSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a communication service object into a natural object (service to business).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Original object</param>
        /// <returns>Translated object.</returns>
        protected override NhTimeStampSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TimeStampSearchCriteria value)
        {
            // The operand is copied as is, and only the operator enum needs mapping between the
            // two models.
            try
            {
                // The operator is written to the business criteria through the fully qualified
                // Basics enumeration, because the service namespace has an enum with the same
                // name.
                return new NhTimeStampSearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception ex)
            {
                // The error is wrapped with the service type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TimeStampSearchCriteria)), ex);
            }
        }
    }
}
