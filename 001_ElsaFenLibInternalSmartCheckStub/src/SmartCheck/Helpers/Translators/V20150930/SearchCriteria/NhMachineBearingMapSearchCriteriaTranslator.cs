/*
 * Converts the MachineBearingCacheMap search criterion between two forms. In the business form,
 * ActiveOnly is a nullable bool. In the service form, it is a bool plus an ActiveOnlySpecified
 * flag. BusinessToService and ServiceToBusiness are inverse mappings, so a round trip keeps null,
 * true and false apart.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using SmartCheckNS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhMachineBearingMapSearchCriteriaTranslator :
        EntityMapperTranslator<NhMachineBearingMapSearchCriteria, SmartCheckNS.MachineBearingCacheMapSearchCriteriaType>
    {

        public NhMachineBearingMapSearchCriteriaTranslator() { }


        /// <summary>
        /// An unset ActiveOnly becomes ActiveOnly false with ActiveOnlySpecified false. For
        /// example, null gives (false, false) and true gives (true, true), so only the flag
        /// separates no filter from an explicit false.
        /// </summary>
        protected override SmartCheckNS.MachineBearingCacheMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineBearingMapSearchCriteria value)
        {
            try
            {
                return new SmartCheckNS.MachineBearingCacheMapSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                // Any failure, including one from a null value, is rethrown as
                // CommunicationTranslatorException naming the source type, with the original kept
                // as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineBearingMapSearchCriteria)), ex);
            }
        }//BusinessToService()

        
        protected override NhMachineBearingMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckNS.MachineBearingCacheMapSearchCriteriaType value)
        {
            try
            {
                NhMachineBearingMapSearchCriteria bo = new NhMachineBearingMapSearchCriteria();
                // The bool is read only when the flag is set, so a service object holding
                // ActiveOnly true with the flag false still yields null.
                bo.ActiveOnly = !value.ActiveOnlySpecified ? null : (bool?)value.ActiveOnly;
                return bo;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckNS.MachineBearingCacheMapSearchCriteriaType)), ex);
            }
        }//ServiceToBusiness()
    }
}
