using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
	/// <summary>
	///     Translator for the <see cref="T:ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria" />.
	/// </summary>
	public class NhMachineSearchCriteriaTranslator : EntityMapperTranslator<NhMachineSearchCriteria, MachineSearchCriteriaType>
	{
		#region Public Base Methods

		/// <summary>
		///     Translate business-object to service-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override MachineSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineSearchCriteria value)
		{
			// Any failure, including a null value dereference, is wrapped so callers only ever see
			// a translation error naming the business type.
			try
			{
				// The contract carries ActiveOnly as a plain bool with a separate Specified flag,
				// so a null filter becomes false with ActiveOnlySpecified false. Both fields must
				// be set together, or the false would be sent as a real filter value.
				return new MachineSearchCriteriaType()
				{
					ActiveOnly = value.ActiveOnly ?? default,
					ActiveOnlySpecified = value.ActiveOnly != null
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineSearchCriteria)}", ex);
			}
		}

		/// <summary>
		///     Translate service-object to business-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override NhMachineSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineSearchCriteriaType value)
		{
			// Errors here are reported with the service type name, which tells the direction of
			// the failed translation.
			try
			{
				// Reverses the Specified pattern: an unset flag yields null, so a round trip keeps
				// "no filter" distinct from "false". For example, ActiveOnly=false with
				// ActiveOnlySpecified=true maps back to false, not null.
				return new NhMachineSearchCriteria()
				{
					ActiveOnly = !value.ActiveOnlySpecified ? (bool?)null : value.ActiveOnly
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineSearchCriteriaType)}", ex);
			}
		}

		#endregion
	}
}
