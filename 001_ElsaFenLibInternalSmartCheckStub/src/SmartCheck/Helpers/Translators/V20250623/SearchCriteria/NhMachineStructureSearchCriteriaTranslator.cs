/*
 * Converts a machine-structure search filter between the business model and the SmartCheck service
 * model, in both directions. The filter carries two arrays of sub-criteria. Each array is handed
 * whole to the translator service with the target array type as the type argument, so the
 * per-element mapping comes from whatever translator the service resolves for those types. Both
 * directions rethrow any exception as a CommunicationTranslatorException that names the source
 * type and keeps the original as the inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
	/// <summary>
	///     Translator for the <see cref="T:ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.NhMachineStructureSearchCriteria" />.
	/// </summary>
	public class NhMachineStructureSearchCriteriaTranslator : EntityMapperTranslator<NhMachineStructureSearchCriteria, MachineStructureSearchCriteriaType>
	{
		#region Public Base Methods

		/// <summary>
		///     Translate business-object to service-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override MachineStructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineStructureSearchCriteria value)
		{
			try
			{
				// Machine and MachineBearingCacheMap are passed to service.Translate without a
				// null check here, so the service decides what a missing array becomes.
				return new MachineStructureSearchCriteriaType()
				{
					Machine = service.Translate<MachineSearchCriteriaType[]>(value.Machine),
					MachineBearingCacheMap = service.Translate<MachineBearingCacheMapSearchCriteriaType[]>(value.MachineBearingCacheMap)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureSearchCriteria)}", ex);
			}
		}

		/// <summary>
		///     Translate service-object to business-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override NhMachineStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineStructureSearchCriteriaType value)
		{
			try
			{
				// On the business side the bearing entry type is
				// NhMachineBearingMapSearchCriteria, which is the type requested for the service's
				// MachineBearingCacheMap array.
				return new NhMachineStructureSearchCriteria()
				{
					Machine = service.Translate<NhMachineSearchCriteria[]>(value.Machine),
					MachineBearingCacheMap = service.Translate<NhMachineBearingMapSearchCriteria[]>(value.MachineBearingCacheMap)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineStructureSearchCriteriaType)}", ex);
			}
		}

		#endregion
	}
}
