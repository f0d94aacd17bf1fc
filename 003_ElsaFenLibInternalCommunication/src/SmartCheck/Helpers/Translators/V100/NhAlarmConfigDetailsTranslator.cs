/*
 * Converts alarm configuration details between the business entity and the V100 XML service type
 * in both directions. Scalar alarm settings are copied directly, and the nested alarm map and
 * learning mode objects are handed to the translator service. The standard pre-alarm goes through
 * PreAlarmConversionHelper together with the standard main alarm. Any failure surfaces as a
 * CommunicationTranslatorException that wraps the cause.
 */
using System;

using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{

	public class NhAlarmConfigDetailsTranslator : EntityMapperTranslator<NhAlarmConfigDetails, AlarmConfigDetailsXmlType>
	{

		protected override AlarmConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhAlarmConfigDetails value)
		{
			try
			{
				var t_Result = new AlarmConfigDetailsXmlType();
				// Nested objects are translated only when present, so a null alarm map or learning
				// mode stays null and never reaches service.Translate.
				t_Result.AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<AlarmMapConfigType>(value.AlarmMapConfig);
				t_Result.AlarmThresholdOverruns = value.AlarmThresholdOverruns;
				t_Result.AutomaticAlarmReset = value.AutomaticAlarmReset;
				t_Result.LowerPreAlarm = value.LowerPreAlarm;
				t_Result.StandardMainAlarm = value.StandardMainAlarm;
				// The pre-alarm is converted in relation to the main alarm, so the value sent can
				// differ from the stored one, and ServiceToBusiness calls FromV100Style with the
				// same pair of fields.
				t_Result.StandardPreAlarm = PreAlarmConversionHelper.ToV100Style(value.StandardMainAlarm, value.StandardPreAlarm);
				t_Result.UseLearningMode = value.UseLearningMode;
				t_Result.LearningMode = value.LearningMode == null ? null : service.Translate<LearningModeType>(value.LearningMode);
				// A null business flag is sent as false, so after a round trip null comes back as
				// false.
				t_Result.UserDefinedAlarmMap = value.UserDefinedAlarmMap ?? false;
				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmConfigDetails)), ex);
			}
		}

		protected override NhAlarmConfigDetails ServiceToBusiness(IEntityTranslatorService service, AlarmConfigDetailsXmlType value)
		{
			try
			{
				var t_Result = new NhAlarmConfigDetails();
				t_Result.AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<NhAlarmMapConfig>(value.AlarmMapConfig);
				t_Result.AlarmThresholdOverruns = value.AlarmThresholdOverruns;
				t_Result.AutomaticAlarmReset = value.AutomaticAlarmReset;
				t_Result.LowerPreAlarm = value.LowerPreAlarm;
				t_Result.StandardMainAlarm = value.StandardMainAlarm;
				t_Result.StandardPreAlarm = PreAlarmConversionHelper.FromV100Style(value.StandardMainAlarm, value.StandardPreAlarm);
				t_Result.UseLearningMode = value.UseLearningMode;
				t_Result.LearningMode = value.LearningMode == null ? null : service.Translate<NhLearningMode>(value.LearningMode);
				t_Result.UserDefinedAlarmMap = value.UserDefinedAlarmMap;
				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmConfigDetailsXmlType)), ex);
			}
		}
	}
}
