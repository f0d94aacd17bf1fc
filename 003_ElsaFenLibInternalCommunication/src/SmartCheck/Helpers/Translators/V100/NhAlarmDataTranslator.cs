/*
 * Converts live alarm state between the business entity and the V100 service type. The alarm type
 * and the counts are narrowed by casts, and the characteristic value config id travels as Guid
 * text. In each direction the current pre-alarm level is converted through
 * PreAlarmConversionHelper against the current main alarm level.
 */
using System;

using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{

	public class NhAlarmDataTranslator : EntityMapperTranslator<NhAlarmData, AlarmDataType>
	{

		protected override AlarmDataType BusinessToService(IEntityTranslatorService service, NhAlarmData value)
		{
			try
			{
				var t_Result = new AlarmDataType();

				t_Result.AlarmType = (ushort)value.AlarmType;
				t_Result.CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString();
				// Both levels are always marked as specified. A null level is sent as 0.0, and the
				// pre-level helper receives those same 0.0 defaults.
				t_Result.CurrentMainAlarmLevel = value.CurrentMainAlarmLevel ?? default(double);
				t_Result.CurrentMainAlarmLevelSpecified = true;
				t_Result.CurrentPreAlarmLevel = PreAlarmConversionHelper.ToV100Style(value.CurrentMainAlarmLevel ?? default(double), value.CurrentPreAlarmLevel ?? default(double));
				t_Result.CurrentPreAlarmLevelSpecified = true;
				t_Result.CurrentValue = value.CurrentValue;
				t_Result.LastMeasurementTime = value.LastMeasurementTime;
				t_Result.LearningModeActive = value.LearningModeActive;
				// These are explicit casts to ushort, so in an unchecked context an out-of-range
				// count wraps instead of throwing.
				t_Result.MainAlarmCount = (ushort)value.MainAlarmCount;
				t_Result.PreAlarmCount = (ushort)value.PreAlarmCount;

				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataType)), ex);
			}
		}

		protected override NhAlarmData ServiceToBusiness(IEntityTranslatorService service, AlarmDataType value)
		{
			try
			{
				var t_Result = new NhAlarmData();

				t_Result.AlarmType = (short)value.AlarmType;
				t_Result.CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig);
				// The value is narrowed to single precision, so any digits beyond float precision
				// are dropped.
				t_Result.CurrentValue = Convert.ToSingle(value.CurrentValue);
				t_Result.LastMeasurementTime = value.LastMeasurementTime;
				t_Result.LearningModeActive = value.LearningModeActive;
				t_Result.MainAlarmCount = value.MainAlarmCount;
				t_Result.PreAlarmCount = value.PreAlarmCount;
				t_Result.CurrentMainAlarmLevel = value.CurrentMainAlarmLevel;
				// The incoming pre-level is cast to byte before conversion, so the helper only
				// ever sees a byte value from 0 to 255.
				t_Result.CurrentPreAlarmLevel = PreAlarmConversionHelper.FromV100Style(value.CurrentMainAlarmLevel, (byte)value.CurrentPreAlarmLevel);
				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmData)), ex);
			}
		}
	}
}
