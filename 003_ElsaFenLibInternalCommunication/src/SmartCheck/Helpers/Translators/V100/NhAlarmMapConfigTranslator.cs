/*
 * Converts an alarm map configuration between the business entity and the V100 service type.
 * Dimensions go through the translator service and the main alarm strings are copied. Pre-alarm
 * strings are handled differently in each direction: incoming ones are recomputed against the main
 * alarms, while outgoing ones must be blank. Failures are wrapped as
 * CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{

	public class NhAlarmMapConfigTranslator : EntityMapperTranslator<NhAlarmMapConfig, AlarmMapConfigType>
	{

		protected override AlarmMapConfigType BusinessToService(IEntityTranslatorService service, NhAlarmMapConfig value)
		{
			try
			{
				var t_Result = new AlarmMapConfigType();

				// FirstDimension is translated without a null check, while SecondDimension below
				// stays null when it is absent.
				t_Result.FirstDimension = service.Translate<AlarmMapDimensionType>(value.FirstDimension);
				t_Result.StandardMainAlarms = value.StandardMainAlarms;
				t_Result.StandardPreAlarms = BusinessToServiceConvertPreAlarms(value.StandardPreAlarms);

				t_Result.SecondDimension = value.SecondDimension == null ? null : service.Translate<AlarmMapDimensionType>(value.SecondDimension);
				t_Result.UseLearningModes = value.UseLearningModes;

				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmMapConfig)), ex);
			}
		}

		protected override NhAlarmMapConfig ServiceToBusiness(IEntityTranslatorService service, AlarmMapConfigType value)
		{
			try
			{
				var t_Result = new NhAlarmMapConfig();

				t_Result.FirstDimension = service.Translate<NhAlarmMapDimension>(value.FirstDimension);
				t_Result.StandardMainAlarms = value.StandardMainAlarms;
				t_Result.StandardPreAlarms = ServiceToBusinessConvertPreAlarms(value.StandardMainAlarms, value.StandardPreAlarms);

				t_Result.SecondDimension = value.SecondDimension == null ? null : service.Translate<NhAlarmMapDimension>(value.SecondDimension);
				t_Result.UseLearningModes = value.UseLearningModes;

				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmMapConfigType)), ex);
			}
		}

		/// <summary>
		/// Null, empty or whitespace pre-alarm text is returned unchanged, so "   " stays "   ".
		/// Any other text is passed together with the main alarms to
		/// CalculateAbsolutePreAlarmLimitsArray.
		/// </summary>
		private string ServiceToBusinessConvertPreAlarms(string standardMainAlarms, string standardPreAlarms)
		{
			return string.IsNullOrWhiteSpace(standardPreAlarms) ? standardPreAlarms : PreAlarmConversionHelper.CalculateAbsolutePreAlarmLimitsArray(standardMainAlarms, standardPreAlarms);
		}

		/// <summary>
		/// Only a null or whitespace pre-alarm string can be sent. Any other content throws, and
		/// the catch in BusinessToService turns that into a CommunicationTranslatorException, so
		/// the whole configuration is refused.
		/// </summary>
		private string BusinessToServiceConvertPreAlarms(string standardPreAlarms)
		{
			if (!string.IsNullOrWhiteSpace(standardPreAlarms))
			{
				throw new ArgumentNullException("Sending config to device of FW < 1.5.46 is not supported");
			}

			return standardPreAlarms;
		}
	}
}
