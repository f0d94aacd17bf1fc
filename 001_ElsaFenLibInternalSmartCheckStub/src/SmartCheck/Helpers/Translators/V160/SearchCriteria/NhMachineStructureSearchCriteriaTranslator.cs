/*
 * Converts machine structure search criteria between NhMachineStructureSearchCriteria and the V160
 * MachineStructureSearchCriteriaType. This is a container holding an array of machine criteria and
 * an array of machine bearing map criteria. Each array is handed whole to the shared
 * IEntityTranslatorService, so element conversion happens there. Any failure is wrapped in a
 * CommunicationTranslatorException naming the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
	/// <summary>
	/// Translator class to handle MachineStructureSearchCriteriaType and NhMachineStructureSearchCriteria.
	/// </summary>
	public class NhMachineStructureSearchCriteriaTranslator : EntityMapperTranslator<NhMachineStructureSearchCriteria, MachineStructureSearchCriteriaType>
	{
        #region Instance Methods

        /// <summary>
		/// Translates from business entity to tcdClass entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override MachineStructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineStructureSearchCriteria value)
		{
			try
			{
				// Neither array is checked for null before the call, unlike the other container
				// translators here. A null Machine or MachineBearingCacheMap goes to
				// service.Translate as is, and the outcome depends on that service.
				MachineStructureSearchCriteriaType entity = new MachineStructureSearchCriteriaType()
				{
					Machine = service.Translate<MachineSearchCriteriaType[]>(value.Machine),
					MachineBearingCacheMap = service.Translate<MachineBearingCacheMapSearchCriteriaType[]>(value.MachineBearingCacheMap),
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineStructureSearchCriteria)), e);
			}
		}

		/// <summary>
		/// Translates from tcdClass entity to business entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhMachineStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineStructureSearchCriteriaType value)
		{
			try
			{
				// This direction asks for arrays of NhMachineSearchCriteria and
				// NhMachineBearingMapSearchCriteria, the business types that the single-criteria
				// translators for machines and bearing maps produce.
				NhMachineStructureSearchCriteria entity = new NhMachineStructureSearchCriteria()
				{
					Machine = service.Translate<NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria[]>(value.Machine),
					MachineBearingCacheMap = service.Translate<NhBusinessEntities.CommunicationSearchCriterias.NhMachineBearingMapSearchCriteria[]>(value.MachineBearingCacheMap),
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineStructureSearchCriteriaType)), e);
			}
		}

		#endregion
	}
}
