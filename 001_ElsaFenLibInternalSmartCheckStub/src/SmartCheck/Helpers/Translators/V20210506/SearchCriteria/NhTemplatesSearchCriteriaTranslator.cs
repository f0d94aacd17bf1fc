namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;
    /// <summary>
    /// Translates between <see cref="NhTemplatesSearchCriteria"/> and <see cref="TemplatesSearchCriteriaType"/>
    /// </summary>
    public class NhTemplatesSearchCriteriaTranslator : EntityMapperTranslator<NhTemplatesSearchCriteria, TemplatesSearchCriteriaType>
    {

        /// <summary>
        /// Translates a natural object into a communication service object (business to service).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Complete processed object</param>
        /// <returns>Translated object.</returns>
        protected override TemplatesSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhTemplatesSearchCriteria value)
        {
            // Both arrays are optional. A null array stays null rather than being sent to the
            // translator service, while an empty array is still translated.
            try
            {
                // Elements are translated one by one by the template and template map translators,
                // which keep the ActiveOnly unset state per element.
                return new TemplatesSearchCriteriaType
                {
                    Template = value.Template == null ? null : service.Translate<TemplateSearchCriteriaType[]>(value.Template),
                    TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<TemplateTemplateMapSearchCriteriaType[]>(value.TemplateTemplateMap)
                };
            }
            catch (Exception ex)
            {
                // Failures in any element translation are rethrown here with the business type
                // name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a communication service object into a natural object (service to business).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Original object</param>
        /// <returns>Translated object.</returns>
        protected override NhTemplatesSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TemplatesSearchCriteriaType value)
        {
            // A null service array stays null, so "no template filter" round-trips as null and not
            // as an empty array.
            try
            {
                // Keep the element types in step with BusinessToService so that each array maps
                // back to its own criteria type.
                return new NhTemplatesSearchCriteria
                {
                    Template = value.Template == null ? null : service.Translate<NhTemplateSearchCriteria[]>(value.Template),
                    TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<NhTemplateTemplateMapSearchCriteria[]>(value.TemplateTemplateMap)
                };
            }
            catch (Exception ex)
            {
                // The error is wrapped with the service type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesSearchCriteriaType)), ex);
            }
        }
    }
}
