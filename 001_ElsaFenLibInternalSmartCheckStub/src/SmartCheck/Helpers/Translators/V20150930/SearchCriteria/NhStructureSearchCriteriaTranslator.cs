/*
 * Maps the structure search criterion's single filter, ActiveOnly. On the business side it is a
 * nullable bool; on the service side it is a value plus an ActiveOnlySpecified flag. The machine
 * and template criterion translators use the same scheme.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using SmartCheckNS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhStructureSearchCriteriaTranslator :
        EntityMapperTranslator<NhStructureSearchCriteria, SmartCheckNS.StructureSearchCriteriaType>
    {

        public NhStructureSearchCriteriaTranslator() { }


        /// <summary>
        /// Worked case: ActiveOnly null yields ActiveOnly false with ActiveOnlySpecified false, and
        /// ActiveOnly true yields both true.
        /// </summary>
        protected override SmartCheckNS.StructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhStructureSearchCriteria value)
        {
            try
            {
                return new SmartCheckNS.StructureSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                // Any exception, even one from reading a null value, is rethrown as
                // CommunicationTranslatorException with the cause attached.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructureSearchCriteria)), ex);
            }
        }//BusinessToService()

        
        protected override NhStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckNS.StructureSearchCriteriaType value)
        {
            try
            {
                NhStructureSearchCriteria bo = new NhStructureSearchCriteria();
                // The flag decides: not specified gives null, and specified gives the carried
                // bool. So (false, true) maps to false and (false, false) maps to null.
                bo.ActiveOnly = !value.ActiveOnlySpecified ? null : (bool?)value.ActiveOnly;
                return bo;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckNS.StructureSearchCriteriaType)), ex);
            }
        }//ServiceToBusiness()
    }
}
