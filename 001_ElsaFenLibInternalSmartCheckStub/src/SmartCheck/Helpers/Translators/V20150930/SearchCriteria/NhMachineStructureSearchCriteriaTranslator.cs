/*
 * Translates the machine structure search criterion, a container of two arrays of sub-criteria. It
 * hands each array to the translator service rather than mapping fields itself. The array element
 * types are the ones NhMachineSearchCriteriaTranslator and
 * NhMachineBearingMapSearchCriteriaTranslator map, each of which carries only the ActiveOnly
 * filter.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using SmartCheckNS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhMachineStructureSearchCriteriaTranslator :
        EntityMapperTranslator<NhMachineStructureSearchCriteria, SmartCheckNS.MachineStructureSearchCriteriaType>
    {

        public NhMachineStructureSearchCriteriaTranslator() { }


        /// <summary>
        /// Both arrays go to service.Translate with no null check here, unlike the templates
        /// translator, so what a missing array becomes is decided by the service.
        /// </summary>
        protected override SmartCheckNS.MachineStructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineStructureSearchCriteria value)
        {
            try
            {
                return new SmartCheckNS.MachineStructureSearchCriteriaType()
                {
                    Machine = service.Translate<SmartCheckNS.MachineSearchCriteriaType[]>(value.Machine),
                    MachineBearingCacheMap = service.Translate<SmartCheckNS.MachineBearingCacheMapSearchCriteriaType[]>(value.MachineBearingCacheMap),
                };
            }
            catch (Exception ex)
            {
                // A failure in either nested translation surfaces here wrapped once more, with
                // this container type named in the message and the original kept as the inner
                // exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineStructureSearchCriteria)), ex);
            }
        }//BusinessToService()

        
        protected override NhMachineStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckNS.MachineStructureSearchCriteriaType value)
        {
            try
            {
                // Mirrors BusinessToService: the service arrays are translated back into business
                // element arrays, Machine first and then MachineBearingCacheMap.
                var bo = new NhMachineStructureSearchCriteria()
                {
                    Machine = service.Translate<NhMachineSearchCriteria[]>(value.Machine),
                    MachineBearingCacheMap = service.Translate<NhMachineBearingMapSearchCriteria[]>(value.MachineBearingCacheMap)
                };
                return bo;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckNS.MachineStructureSearchCriteriaType)), ex);
            }
        }//ServiceToBusiness()
    }
}
