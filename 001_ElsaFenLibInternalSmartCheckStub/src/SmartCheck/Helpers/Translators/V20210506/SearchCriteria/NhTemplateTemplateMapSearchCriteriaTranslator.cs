namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;
    /// <summary>
    /// Translates between <see cref="NhTemplateTemplateMapSearchCriteria"/> and <see cref="TemplateTemplateMapSearchCriteriaType"/>
    /// </summary>
    public class NhTemplateTemplateMapSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateTemplateMapSearchCriteria, TemplateTemplateMapSearchCriteriaType>
    {

        /// <summary>
        /// Translates a natural object into a communication service object (business to service).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Complete processed object</param>
        /// <returns>Translated object.</returns>
        protected override TemplateTemplateMapSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhTemplateTemplateMapSearchCriteria value)
        {
            // This follows the same rule as the other ActiveOnly filters. Null is sent as false
            // with Specified false, and a set value is sent with Specified true.
            try
            {
                // Example: null gives false and false, and false gives false and true.
                return new TemplateTemplateMapSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? false,
                    ActiveOnlySpecified = value.ActiveOnly != null
                };
            }
            catch (Exception ex)
            {
                // The error is wrapped with the business type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a communication service object into a natural object (service to business).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Original object</param>
        /// <returns>Translated object.</returns>
        protected override NhTemplateTemplateMapSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TemplateTemplateMapSearchCriteriaType value)
        {
            // Without ActiveOnlySpecified, the business filter stays null.
            try
            {
                // Specified false gives null, and Specified true keeps ActiveOnly as sent.
                return new NhTemplateTemplateMapSearchCriteria
                {
                    ActiveOnly = !value.ActiveOnlySpecified ? default(bool?) : value.ActiveOnly
                };
            }
            catch (Exception ex)
            {
                // The error is wrapped with the service type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapSearchCriteriaType)), ex);
            }
        }
    }
}
