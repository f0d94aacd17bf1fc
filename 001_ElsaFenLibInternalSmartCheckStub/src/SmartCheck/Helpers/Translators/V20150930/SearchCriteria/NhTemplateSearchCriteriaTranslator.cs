/*
 * Converts the template search criterion between its business form, a nullable ActiveOnly, and its
 * service form, an ActiveOnly bool with a companion ActiveOnlySpecified flag. These types are the
 * element types of the Template arrays in NhTemplatesSearchCriteriaTranslator.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using SmartCheckNS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhTemplateSearchCriteriaTranslator :
        EntityMapperTranslator<NhTemplateSearchCriteria, SmartCheckNS.TemplateSearchCriteriaType>
    {

        public NhTemplateSearchCriteriaTranslator() { }


        /// <summary>
        /// HasValue, not the value, drives ActiveOnlySpecified. An explicit false is sent with the
        /// flag set, while null is sent with the flag cleared.
        /// </summary>
        protected override SmartCheckNS.TemplateSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateSearchCriteria value)
        {
            try
            {
                return new SmartCheckNS.TemplateSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                // Failures are rethrown as CommunicationTranslatorException naming
                // NhTemplateSearchCriteria, with the cause as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateSearchCriteria)), ex);
            }
        }//BusinessToService()

        
        protected override NhTemplateSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckNS.TemplateSearchCriteriaType value)
        {
            try
            {
                NhTemplateSearchCriteria bo = new NhTemplateSearchCriteria();
                // Yields null when the flag is clear and the bool otherwise, undoing
                // BusinessToService exactly.
                bo.ActiveOnly = !value.ActiveOnlySpecified ? null : (bool?)value.ActiveOnly;
                return bo;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckNS.TemplateSearchCriteriaType)), ex);
            }
        }//ServiceToBusiness()
    }
}
