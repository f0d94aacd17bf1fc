/*
 * Maps the machine search criterion both ways between a business object holding a nullable
 * ActiveOnly and a service object holding the value plus an ActiveOnlySpecified flag. The two
 * methods are exact inverses.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using SmartCheckNS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhMachineSearchCriteriaTranslator :
        EntityMapperTranslator<NhMachineSearchCriteria, SmartCheckNS.MachineSearchCriteriaType>
    {

        public NhMachineSearchCriteriaTranslator() { }


        /// <summary>
        /// GetValueOrDefault turns null into false, and HasValue records whether that false was
        /// real: false gives (false, true), while null gives (false, false).
        /// </summary>
        protected override SmartCheckNS.MachineSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineSearchCriteria value)
        {
            try
            {
                return new SmartCheckNS.MachineSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                // Wraps any error in CommunicationTranslatorException, with the business type in
                // the message and the cause as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineSearchCriteria)), ex);
            }
        }//BusinessToService()

        
        protected override NhMachineSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckNS.MachineSearchCriteriaType value)
        {
            try
            {
                NhMachineSearchCriteria bo = new NhMachineSearchCriteria();
                // Undoes the split. With ActiveOnlySpecified false the result is null whatever
                // ActiveOnly holds, so an absent filter survives the round trip.
                bo.ActiveOnly = !value.ActiveOnlySpecified ? null : (bool?)value.ActiveOnly;
                return bo;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckNS.MachineSearchCriteriaType)), ex);
            }
        }//ServiceToBusiness()
    }
}
