/*
 * Maps the base search criterion, whose only mapped member is Operator. It converts between the
 * business enum in Basics.Enumerations and the service SearchCriteriaOperator enum. Both
 * directions hand the enum conversion to the translator service instead of casting between the
 * enums.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using SmartCheckNS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhSearchCriteriaTranslator :
        EntityMapperTranslator<NhSearchCriteria, SmartCheckNS.SearchCriteria>
    {

        public NhSearchCriteriaTranslator() { }


        /// <summary>
        /// Only Operator is set. NhTimeStampSearchCriteriaTranslator translates Operator the same
        /// way for the time stamp criterion.
        /// </summary>
        protected override SmartCheckNS.SearchCriteria BusinessToService(IEntityTranslatorService service, NhSearchCriteria value)
        {
            try
            {
                return new SmartCheckNS.SearchCriteria()
                {
                    Operator = service.Translate<SmartCheckNS.SearchCriteriaOperator>(value.Operator), 
                };
            }
            catch (Exception ex)
            {
                // The message names NhSearchCriteria, the source type of this direction, and the
                // cause is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSearchCriteria)), ex);
            }
        }//BusinessToService()

        
        protected override NhSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckNS.SearchCriteria value)
        {
            try
            {
                // Reverse direction: the service Operator is translated into
                // Basics.Enumerations.SearchCriteriaOperator through the same service.
                return new NhSearchCriteria()
                {
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckNS.SearchCriteria)), ex);
            }
        }//ServiceToBusiness()
    }
}
