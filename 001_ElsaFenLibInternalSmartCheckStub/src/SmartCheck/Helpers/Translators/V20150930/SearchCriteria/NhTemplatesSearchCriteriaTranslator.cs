/*
 * Converts the templates search criterion, a container of two optional arrays: Template elements
 * and TemplateTemplateMap elements. Each array is passed whole to the translator service. The
 * element types are those mapped by NhTemplateSearchCriteriaTranslator and
 * NhTemplateTemplateMapSearchCriteriaTranslator. A null array stays null in both directions and no
 * service call is made for it.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using SmartCheckNS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhTemplatesSearchCriteriaTranslator :
        EntityMapperTranslator<NhTemplatesSearchCriteria, SmartCheckNS.TemplatesSearchCriteriaType>
    {

        public NhTemplatesSearchCriteriaTranslator() { }


        /// <summary>
        /// Each array is checked for null before translation. A caller can therefore filter on
        /// Template alone and leave TemplateTemplateMap null, which then stays null in the service
        /// object.
        /// </summary>
        protected override SmartCheckNS.TemplatesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplatesSearchCriteria value)
        {
            try
            {
                return new SmartCheckNS.TemplatesSearchCriteriaType()
                {
                    Template = value.Template == null ? null : service.Translate<SmartCheckNS.TemplateSearchCriteriaType[]>(value.Template),
                    TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<SmartCheckNS.TemplateTemplateMapSearchCriteriaType[]>(value.TemplateTemplateMap),
                };
            }
            catch (Exception ex)
            {
                // Errors from either nested array translation are rethrown here under this
                // container's type name, with the original exception kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesSearchCriteria)), ex);
            }
        }//BusinessToService()

        
        protected override NhTemplatesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckNS.TemplatesSearchCriteriaType value)
        {
            try
            {
                // Reverses BusinessToService with the same null guards, producing
                // NhTemplateSearchCriteria and NhTemplateTemplateMapSearchCriteria arrays.
                return new NhTemplatesSearchCriteria()
                {
                    Template = value.Template == null ? null : service.Translate<NhTemplateSearchCriteria[]>(value.Template),
                    TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<NhTemplateTemplateMapSearchCriteria[]>(value.TemplateTemplateMap)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckNS.TemplatesSearchCriteriaType)), ex);
            }
        }//ServiceToBusiness()
    }
}
