/*
 * Translates machine-structure search criteria, which group an array of machine criteria and an
 * array of machine-bearing map criteria, between the business form and the SmartCheckV20160713
 * service form. Each array is handed whole to service.Translate with an array target type. Any
 * exception is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
	public class NhMachineStructureSearchCriteriaTranslator : EntityMapperTranslator<NhMachineStructureSearchCriteria , MachineStructureSearchCriteriaType >
	{
		/// <summary>
		/// Unlike the other criteria translators here, these arrays are passed on without a null
		/// check. A null Machine or MachineBearingCacheMap therefore goes to service.Translate as
		/// it is, and what comes back depends on that service.
		/// </summary>
		protected override MachineStructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineStructureSearchCriteria value)
		{
			try
			{
				return new MachineStructureSearchCriteriaType
				{
					Machine = service.Translate<MachineSearchCriteriaType[]>(value.Machine),
					MachineBearingCacheMap = service.Translate<MachineBearingCacheMapSearchCriteriaType[]>(value.MachineBearingCacheMap)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhMachineStructureSearchCriteria)), ex);
			}
		}

		protected override NhMachineStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineStructureSearchCriteriaType value)
		{
			try
			{
				return new NhMachineStructureSearchCriteria
				{
					Machine = service.Translate<NhMachineSearchCriteria[]>(value.Machine),
					MachineBearingCacheMap = service.Translate<NhMachineBearingMapSearchCriteria[]>(value.MachineBearingCacheMap)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(MachineStructureSearchCriteriaType)), ex);
			}
		}
	}
}
