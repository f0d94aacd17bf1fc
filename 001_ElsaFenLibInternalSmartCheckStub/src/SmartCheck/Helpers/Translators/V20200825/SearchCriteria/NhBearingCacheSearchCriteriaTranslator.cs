/*
 * Maps bearing-cache search criteria between the business model and the SmartCheckV20200825
 * service type. The optional flags ActiveOnly and ReadOnly each travel as a value plus a Specified
 * flag, the two UUID criteria go through the translator service, and Name is copied as is. Any
 * exception, including one from a null argument, is rethrown as CommunicationTranslatorException
 * with the original as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
	public class NhBearingCacheSearchCriteriaTranslator
		: EntityMapperTranslator<NhBearingCacheSearchCriteria, SmartCheckV20200825.BearingCacheSearchCriteriaType>
	{
		protected override SmartCheckV20200825.BearingCacheSearchCriteriaType BusinessToService(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			NhBearingCacheSearchCriteria value)
		{
			try
			{
				// A null ReadOnly becomes ReadOnly false with ReadOnlySpecified false. A null
				// CurrentUuid or Manufacturer is left null rather than passed to
				// service.Translate.
				return new SmartCheckV20200825.BearingCacheSearchCriteriaType
				{
					ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
					ActiveOnlySpecified = value.ActiveOnly != null,
					ReadOnly = value.ReadOnly.GetValueOrDefault(),
					ReadOnlySpecified = value.ReadOnly != null,
					CurrentUuid = value.CurrentUuid == null
						? null
						: service.Translate<SmartCheckV20200825.UuidSearchCriteria>(value.CurrentUuid),
					Manufacturer = value.Manufacturer == null
						? null
						: service.Translate<SmartCheckV20200825.UuidSearchCriteria>(value.Manufacturer),
					Name = value.Name
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
					typeof(NhBearingCacheSearchCriteria)), e);
			}
		}

		protected override NhBearingCacheSearchCriteria ServiceToBusiness(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			SmartCheckV20200825.BearingCacheSearchCriteriaType value)
		{
			try
			{
				// Each flag comes back null when its Specified flag is false, even if the value
				// field is true, so the Specified flags alone decide whether a flag is present.
				return new NhBearingCacheSearchCriteria
				{
					ActiveOnly = value.ActiveOnlySpecified ? (bool?) value.ActiveOnly : null,
					ReadOnly = value.ReadOnlySpecified ? (bool?) value.ReadOnly : null,
					CurrentUuid = value.CurrentUuid == null
						? null
						: service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
					Manufacturer = value.Manufacturer == null
						? null
						: service.Translate<NhUuidSearchCriteria>(value.Manufacturer),
					Name = value.Name
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
					typeof(SmartCheckV20200825.BearingCacheSearchCriteriaType)), e);
			}
		}
	}
}
