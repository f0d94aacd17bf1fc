/*
 * Converts log book search criteria in both directions between NhLogBookSearchCriteria and the
 * V160 LogBookSearchCriteriaType. The CurrentUuid and Level sub-criteria are handed to the shared
 * IEntityTranslatorService. Any exception in either direction, including one from a nested
 * translation, is wrapped in a CommunicationTranslatorException whose message names the input
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
	/// <summary>
	/// Translator class to handle LogBookSearchCriteriaType and NhLogBookSearchCriteria.
	/// </summary>
	public class NhLogBookSearchCriteriaTranslator : EntityMapperTranslator<NhLogBookSearchCriteria, LogBookSearchCriteriaType>
	{
        #region Instance Methods

        /// <summary>
		/// Translates from business entity to tcdClass entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override LogBookSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhLogBookSearchCriteria value)
		{
			try
			{
				// Level is an unsigned 32-bit criterion, so it becomes UInt32SearchCriteria. A
				// null CurrentUuid or Level stays null on the service object and is never passed
				// to the service.
				LogBookSearchCriteriaType entity = new LogBookSearchCriteriaType()
				{
					CurrentUuid = (value.CurrentUuid == null) ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
					Level = (value.Level == null) ? null : service.Translate<UInt32SearchCriteria>(value.Level),
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLogBookSearchCriteria)), e);
			}
		}

		/// <summary>
		/// Translates from tcdClass entity to business entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhLogBookSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LogBookSearchCriteriaType value)
		{
			try
			{
				// Maps back to the Base business types NhUuidSearchCriteria and
				// NhUInt32SearchCriteria with the same null passthrough, so an unset filter stays
				// unset in both directions.
				NhLogBookSearchCriteria entity = new NhLogBookSearchCriteria()
				{
					CurrentUuid = (value.CurrentUuid == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
					Level = (value.Level == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt32SearchCriteria>(value.Level),
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LogBookSearchCriteriaType)), e);
			}
		}

		#endregion
	}
}
