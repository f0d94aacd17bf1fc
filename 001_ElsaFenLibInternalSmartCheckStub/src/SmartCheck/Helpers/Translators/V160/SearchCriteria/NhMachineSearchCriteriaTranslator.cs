/*
 * Converts machine search criteria between NhMachineSearchCriteria and the V160
 * MachineSearchCriteriaType. The only field is ActiveOnly, a nullable bool on the business side
 * and a bool with an ActiveOnlySpecified companion on the service side.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
	/// <summary>
	/// Translator class to handle MachineSearchCriteriaType and NhMachineSearchCriteria.
	/// </summary>
	public class NhMachineSearchCriteriaTranslator : EntityMapperTranslator<NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria, MachineSearchCriteriaType>
	{
        #region Instance Methods

		/// <summary>
		/// Translates from business entity to tcdClass entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override MachineSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria value)
		{
			try
			{
				// The Specified flag records whether the business property had a value at all, and
				// ActiveOnly gets false as filler when it did not. For example, null yields
				// ActiveOnly false and ActiveOnlySpecified false.
				MachineSearchCriteriaType entity = new MachineSearchCriteriaType()
				{
					ActiveOnly = value.ActiveOnly ?? default(bool),
					ActiveOnlySpecified = value.ActiveOnly.HasValue,
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria)), e);
			}
		}

		/// <summary>
		/// Translates from tcdClass entity to business entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineSearchCriteriaType value)
		{
			try
			{
				// Without ActiveOnlySpecified the bool is ignored and the business property is
				// left null, so an unset filter does not come back as an explicit false.
				NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria entity = new NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria()
				{
					ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : default(bool?),
				};
				return entity;
			}
			catch (Exception e)
			{
				// Errors in either direction surface only as CommunicationTranslatorException,
				// with the original exception kept as the inner one.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineSearchCriteriaType)), e);
			}
		}

		#endregion
	}
}
