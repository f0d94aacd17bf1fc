/*
 * Maps machine search criteria between a business type with a nullable ActiveOnly and
 * MachineSearchCriteriaType, which carries a bool plus an ActiveOnlySpecified flag; the service
 * parameter is not used.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
	public class NhMachineSearchCriteriaTranslator : EntityMapperTranslator<NhMachineSearchCriteria, MachineSearchCriteriaType >
	{
		/// <summary>
		/// Null gives ActiveOnly false and ActiveOnlySpecified false, true gives true and true, and
		/// false gives false and true.
		/// </summary>
		protected override MachineSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineSearchCriteria value)
		{
			try
			{
				return new MachineSearchCriteriaType
				{
          ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
          ActiveOnlySpecified = value.ActiveOnly.HasValue
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhMachineSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// Only a set ActiveOnlySpecified flag restores a value; otherwise ActiveOnly is null,
		/// whatever the bool holds.
		/// </summary>
		protected override NhMachineSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineSearchCriteriaType value)
		{
			try
			{
				return new NhMachineSearchCriteria
				{
          ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
        };
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(MachineSearchCriteriaType)), ex);
			}
		}
	}
}
