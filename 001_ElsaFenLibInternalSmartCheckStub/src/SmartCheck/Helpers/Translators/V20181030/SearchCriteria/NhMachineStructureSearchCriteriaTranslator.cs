#region Usings

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
	/// <summary>
	/// Class to translate the nh Machine structure search criteria into the service layer structure.
	/// </summary>
	public class NhMachineStructureSearchCriteriaTranslator : EntityMapperTranslator<NhMachineStructureSearchCriteria, MachineStructureSearchCriteriaType>
	{
		/// <summary>
		/// Translates into Service Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override MachineStructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineStructureSearchCriteria value)
		{
			// The machine and bearing-map arrays are passed to the translator service with no null
			// check here, unlike the other composite translators, so how a null array is handled
			// depends on that service.
			try
			{
				// The service type has no Specified flags for these members, so a null array
				// simply leaves the member unset on the wire.
				return new MachineStructureSearchCriteriaType()
				{
					Machine = service.Translate<MachineSearchCriteriaType[]>(value.Machine),
					MachineBearingCacheMap = service.Translate<MachineBearingCacheMapSearchCriteriaType[]>(value.MachineBearingCacheMap)
				};
			}
			catch (Exception ex)
			{
				// Any failure, including one thrown by a nested translation, is wrapped so callers
				// only have to catch one exception type; the inner exception keeps the original
				// cause.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineStructureSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// Translates into Business Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override NhMachineStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineStructureSearchCriteriaType value)
		{
			try
			{
				// This is the mirror of BusinessToService: the service arrays are translated back
				// to the business array types.
				return new NhMachineStructureSearchCriteria()
				{
					Machine = service.Translate<NhMachineSearchCriteria[]>(value.Machine),
					MachineBearingCacheMap = service.Translate<NhMachineBearingMapSearchCriteria[]>(value.MachineBearingCacheMap)
				};
			}
			catch (Exception ex)
			{
				// The message names the service type here because that is the input that failed to
				// map.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineStructureSearchCriteriaType)), ex);
			}
		}
	}
}
