/*
 * Copies the main alarm and pre-alarm formula strings of a characteristic value calculation
 * between the business entity and the V100 AlarmFormulaType in both directions, and wraps any
 * failure in a CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{

	public class NhCharacValueCalculationAlarmFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationAlarmFormula, AlarmFormulaType>
	{

		protected override AlarmFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationAlarmFormula value)
		{
			try
			{
				var t_Result = new AlarmFormulaType();

				// The formulas are copied as plain strings, null included. They are neither parsed
				// nor checked here, unlike the pre-alarm values in the other translators, which go
				// through PreAlarmConversionHelper.
				t_Result.MainAlarmFormula = value.MainAlarmFormula;
				t_Result.PreAlarmFormula = value.PreAlarmFormula;

				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmFormulaType)), ex);
			}
		}

		protected override NhCharacValueCalculationAlarmFormula ServiceToBusiness(IEntityTranslatorService service, AlarmFormulaType value)
		{
			try
			{
				var t_Result = new NhCharacValueCalculationAlarmFormula();

				t_Result.MainAlarmFormula = value.MainAlarmFormula;
				t_Result.PreAlarmFormula = value.PreAlarmFormula;

				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationAlarmFormula)), ex);
			}
		}
	}
}
