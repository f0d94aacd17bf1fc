/*
 * Copies the High and Low bounds of one alarm map dimension between the business entity and the
 * V100 service type in both directions, and wraps any failure in a
 * CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{

	public class NhAlarmMapDimensionTranslator : EntityMapperTranslator<NhAlarmMapDimension, AlarmMapDimensionType>
	{

		/// <summary>
		/// NhAlarmMapConfigTranslator asks the translator service for AlarmMapDimensionType and
		/// NhAlarmMapDimension for its dimensions, which is the pair of types this class maps.
		/// </summary>
		protected override AlarmMapDimensionType BusinessToService(IEntityTranslatorService service, NhAlarmMapDimension value)
		{
			try
			{
				var t_Result = new AlarmMapDimensionType();

				// Both bounds are copied as they are, and nothing here checks that Low lies below
				// High.
				t_Result.High = value.High;
				t_Result.Low = value.Low;

				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmMapConfig)), ex);
			}
		}

		protected override NhAlarmMapDimension ServiceToBusiness(IEntityTranslatorService service, AlarmMapDimensionType value)
		{
			try
			{
				var t_Result = new NhAlarmMapDimension();

				t_Result.High = value.High;
				t_Result.Low = value.Low;

				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmMapConfig)), ex);
			}
		}
	}
}
