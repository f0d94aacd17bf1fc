/*
 * Converts log-book search criteria between the Nh business form and the SmartCheckV20160713
 * service form, in both directions. The current-uuid and level filters are each passed to
 * service.Translate with an explicit target type. A null filter is copied as null and is not
 * translated. A failure is wrapped in a CommunicationTranslatorException that names the source
 * type and keeps the original as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
	public class NhLogBookSearchCriteriaTranslator : EntityMapperTranslator<NhLogBookSearchCriteria , LogBookSearchCriteriaType >
	{
		protected override LogBookSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhLogBookSearchCriteria value)
		{
			try
			{
				return new LogBookSearchCriteriaType
				{
          CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
          Level = value.Level == null ? null : service.Translate<Uint32SearchCriteria>(value.Level)
        };
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhLogBookSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// The level filter comes back as Base.NhUInt32SearchCriteria, the counterpart of the
		/// Uint32SearchCriteria that BusinessToService produces, so both directions must keep this
		/// matching pair of types.
		/// </summary>
		protected override NhLogBookSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LogBookSearchCriteriaType value)
		{
			try
			{
				return new NhLogBookSearchCriteria
				{
          CurrentUuid = value.CurrentUuid == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CurrentUuid),
          Level = value.Level == null ? null : service.Translate<Base.NhUInt32SearchCriteria>(value.Level)
        };
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(LogBookSearchCriteriaType)), ex);
			}
		}
	}
}
