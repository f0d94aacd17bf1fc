namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;
    /// <summary>
    /// Translates between <see cref="NhTemplateSearchCriteria"/> and <see cref="TemplateSearchCriteriaType"/>
    /// </summary>
    public class NhTemplateSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateSearchCriteria, TemplateSearchCriteriaType>
    {

        /// <summary>
        /// Translates a natural object into a communication service object (business to service).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Complete processed object</param>
        /// <returns>Translated object.</returns>
        protected override TemplateSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhTemplateSearchCriteria value)
        {
            // A null ActiveOnly becomes false with Specified false, so the service can tell that
            // the filter is unset rather than false.
            try
            {
                // Both properties must be set together. Dropping the Specified line would turn a
                // requested ActiveOnly true into no filter.
                return new TemplateSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? false,
                    ActiveOnlySpecified = value.ActiveOnly != null
                };
            }
            catch (Exception ex)
            {
                // The error is wrapped with the business type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a communication service object into a natural object (service to business).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Original object</param>
        /// <returns>Translated object.</returns>
        protected override NhTemplateSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TemplateSearchCriteriaType value)
        {
            // When Specified is false, ActiveOnly is ignored and the business value stays null.
            try
            {
                // Example: Specified false gives null, and Specified true with ActiveOnly true
                // gives true.
                return new NhTemplateSearchCriteria
                {
                    ActiveOnly = !value.ActiveOnlySpecified ? default(bool?) : value.ActiveOnly
                };
            }
            catch (Exception ex)
            {
                // The error is wrapped with the service type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateSearchCriteriaType)), ex);
            }
        }
    }
}
