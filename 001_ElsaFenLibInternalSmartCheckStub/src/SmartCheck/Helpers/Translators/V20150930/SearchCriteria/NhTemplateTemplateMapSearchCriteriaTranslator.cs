/*
 * Maps the TemplateTemplateMap search criterion, whose one filter, ActiveOnly, is a nullable bool
 * in the business type and a bool plus ActiveOnlySpecified in the service type. These are the
 * element types of the TemplateTemplateMap arrays in NhTemplatesSearchCriteriaTranslator.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using SmartCheckNS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhTemplateTemplateMapSearchCriteriaTranslator :
        EntityMapperTranslator<NhTemplateTemplateMapSearchCriteria, SmartCheckNS.TemplateTemplateMapSearchCriteriaType>
    {

        public NhTemplateTemplateMapSearchCriteriaTranslator() { }


        /// <summary>
        /// For example, ActiveOnly false becomes (false, true) and null becomes (false, false). The
        /// flag is what keeps the two apart once the value is sent.
        /// </summary>
        protected override SmartCheckNS.TemplateTemplateMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapSearchCriteria value)
        {
            try
            {
                return new SmartCheckNS.TemplateTemplateMapSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                // Wraps any error in CommunicationTranslatorException, carrying the business type
                // name and the original exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapSearchCriteria)), ex);
            }
        }//BusinessToService()

        
        protected override NhTemplateTemplateMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckNS.TemplateTemplateMapSearchCriteriaType value)
        {
            try
            {
                NhTemplateTemplateMapSearchCriteria bo = new NhTemplateTemplateMapSearchCriteria();
                // With the flag clear the result is null regardless of ActiveOnly, so (false,
                // false) returns to null and (false, true) returns to false.
                bo.ActiveOnly = !value.ActiveOnlySpecified ? null : (bool?)value.ActiveOnly;
                return bo;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckNS.TemplateTemplateMapSearchCriteriaType)), ex);
            }
        }//ServiceToBusiness()
    }
}
