/*
 * Converts machine-structure search criteria between the business model and the SmartCheck
 * V20221117 service contract, in both directions. Each direction builds the target object and
 * fills its two array properties, Machine and MachineBearingCacheMap, by passing the source arrays
 * to the given IEntityTranslatorService. Element conversion therefore happens in whatever
 * translators the service reaches. Any exception is wrapped in a CommunicationTranslatorException
 * that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
	public class NhMachineStructureSearchCriteriaTranslator : EntityMapperTranslator<NhMachineStructureSearchCriteria, MachineStructureSearchCriteriaType>
	{
		#region Base Overrides

		protected override MachineStructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineStructureSearchCriteria value)
		{
			try
			{
				// Both arrays go to service.Translate exactly as they are, with no null test in
				// this method.
				var result = new MachineStructureSearchCriteriaType
				{
					Machine = service.Translate<MachineSearchCriteriaType[]>(value.Machine),
					MachineBearingCacheMap = service.Translate<MachineBearingCacheMapSearchCriteriaType[]>(value.MachineBearingCacheMap)
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureSearchCriteria)}", ex);
			}
		}

		protected override NhMachineStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineStructureSearchCriteriaType value)
		{
			try
			{
				// The business-side element types are NhMachineSearchCriteria and
				// NhMachineBearingMapSearchCriteria; the second has no Cache in its type name,
				// although the property name keeps it.
				var result = new NhMachineStructureSearchCriteria { Machine = service.Translate<NhMachineSearchCriteria[]>(value.Machine), MachineBearingCacheMap = service.Translate<NhMachineBearingMapSearchCriteria[]>(value.MachineBearingCacheMap) };

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineStructureSearchCriteriaType)}", ex);
			}
		}

		#endregion Base Overrides
	}
}
