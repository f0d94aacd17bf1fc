/*
 * Converts alarm-data search criteria between the business model and the SmartCheckV20200825
 * service type, in both directions. It copies the optional ActiveOnly flag and hands each nested
 * criteria object to the translator service. Either direction wraps any failure in
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
	public class NhAlarmDataSearchCriteriaTranslator
		: EntityMapperTranslator<NhAlarmDataSearchCriteria, SmartCheckV20200825.AlarmDataSearchCriteriaType>
	{
		/// <summary>
		/// A null nested criteria object stays null instead of being passed to service.Translate.
		/// The nullable ActiveOnly is split into a value and a Specified flag: null gives
		/// ActiveOnly false with ActiveOnlySpecified false, and true gives true with true.
		/// </summary>
		protected override SmartCheckV20200825.AlarmDataSearchCriteriaType BusinessToService(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			NhAlarmDataSearchCriteria value)
		{
			try
			{
				return new SmartCheckV20200825.AlarmDataSearchCriteriaType
				{
					AlarmType = value.AlarmType == null
						? null
						: service.Translate<SmartCheckV20200825.Uint16SearchCriteria>(value.AlarmType),
					ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
					ActiveOnlySpecified = value.ActiveOnly != null,
					CharacteristicValueConfig = value.CharacteristicValueConfig == null
						? null
						: service.Translate<SmartCheckV20200825.UuidSearchCriteria>(value.CharacteristicValueConfig),
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(
					String.Format("Cannot translate {0}", typeof(NhAlarmDataSearchCriteria)), e);
			}
		}

		/// <summary>
		/// Rebuilds the nullable ActiveOnly from the pair. When ActiveOnlySpecified is false the
		/// result is null whatever ActiveOnly holds, so a round trip keeps null, true and false
		/// apart.
		/// </summary>
		protected override NhAlarmDataSearchCriteria ServiceToBusiness(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			SmartCheckV20200825.AlarmDataSearchCriteriaType value)
		{
			try
			{
				return new NhAlarmDataSearchCriteria
				{
					AlarmType = value.AlarmType == null
						? null
						: service.Translate<NhUInt16SearchCriteria>(value.AlarmType),
					ActiveOnly = value.ActiveOnlySpecified ? (bool?) value.ActiveOnly : null,
					CharacteristicValueConfig = value.CharacteristicValueConfig == null
						? null
						: service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig)
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
					typeof(SmartCheckV20200825.AlarmDataSearchCriteriaType)), e);
			}
		}
	}
}
