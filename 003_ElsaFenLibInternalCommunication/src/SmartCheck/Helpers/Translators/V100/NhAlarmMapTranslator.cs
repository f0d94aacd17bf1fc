/*
 * Converts an alarm map entry between the business entity and the V100 service type. Identifiers
 * travel as Guid text, and nullable ids map to null strings and back again. The optional change
 * date is carried as a value plus a Specified flag. The two methods mirror each other field for
 * field.
 */
using System;

using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{

	public class NhAlarmMapTranslator : EntityMapperTranslator<NhAlarmMap, AlarmMapType>
	{

		protected override AlarmMapType BusinessToService(IEntityTranslatorService service, NhAlarmMap value)
		{
			try
			{
				var t_Result = new AlarmMapType();

				t_Result.Active = value.Active;
				t_Result.BaseUuid = value.BaseUuid.ToString();
				// A null change date is sent as the DateTime default with ChangeDateSpecified set
				// to false. ServiceToBusiness reads the flag, not the value, to restore null.
				t_Result.ChangeDate = value.ChangeDate ?? default(DateTime);
				t_Result.ChangeDateSpecified = value.ChangeDate.HasValue;
				t_Result.ChangeUser = value.ChangeUser?.ToString();
				// The business fields AlarmMapGuid, AlarmMapDim1Guid and AlarmMapDim2Guid map to
				// CharacteristicValue, CharacteristicValueDim1 and CharacteristicValueDim2, and a
				// null Guid gives a null string.
				t_Result.CharacteristicValue = value.AlarmMapGuid?.ToString();
				t_Result.CharacteristicValueDim1 = value.AlarmMapDim1Guid?.ToString();
				t_Result.CharacteristicValueDim2 = value.AlarmMapDim2Guid?.ToString();
				t_Result.CurrentUuid = value.CurrentUuid.ToString();
				t_Result.LearningModeActive = value.LearningModeActive;
				t_Result.MainAlarmLevels = value.MainAlarmLevels;
				t_Result.PreAlarmLevels = value.PreAlarmLevels;

				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmMap)), ex);
			}
		}

		protected override NhAlarmMap ServiceToBusiness(IEntityTranslatorService service, AlarmMapType value)
		{
			try
			{
				var t_Result = new NhAlarmMap();

				t_Result.Active = value.Active;
				t_Result.BaseUuid = new Guid(value.BaseUuid);
				t_Result.ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null;
				// Only a null string becomes a null Guid. An empty or malformed string reaches new
				// Guid and throws, and the catch wraps that exception.
				t_Result.ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null;
				t_Result.AlarmMapGuid = value.CharacteristicValue != null ? new Guid(value.CharacteristicValue) : (Guid?)null;
				t_Result.AlarmMapDim1Guid = value.CharacteristicValueDim1 != null ? new Guid(value.CharacteristicValueDim1) : (Guid?)null;
				t_Result.AlarmMapDim2Guid = value.CharacteristicValueDim2 != null ? new Guid(value.CharacteristicValueDim2) : (Guid?)null;
				// BaseUuid and CurrentUuid are required, so a null or malformed string throws
				// here.
				t_Result.CurrentUuid = new Guid(value.CurrentUuid);
				t_Result.LearningModeActive = value.LearningModeActive;
				t_Result.MainAlarmLevels = value.MainAlarmLevels;
				t_Result.PreAlarmLevels = value.PreAlarmLevels;

				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmMapType)), ex);
			}
		}
	}
}
