/*
 * Converts an alarm formula between the business entity and the service type in both directions.
 * The main and pre-alarm formula values are copied across unchanged. Any exception raised during
 * the copy is rethrown as a CommunicationTranslatorException, with the original as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	public class NhCharacValueCalculationAlarmFormulaTranslator :
        EntityMapperTranslator<NhCharacValueCalculationAlarmFormula, 
            AlarmFormulaType>
	{
        /// <summary>
        /// Assigns both formula members as they are, without calling the translation service, so a
        /// null formula stays null on the service object.
        /// </summary>
        protected override AlarmFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationAlarmFormula value)
        {
            try
            {
                return new AlarmFormulaType
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmDataType)}", ex);
            }
        }

        /// <summary>
        /// Mirrors the method above. If value itself is null, the member access throws and the
        /// catch below wraps that exception.
        /// </summary>
        protected override NhCharacValueCalculationAlarmFormula ServiceToBusiness(IEntityTranslatorService service, AlarmFormulaType value)
		{
			try
			{
				return new NhCharacValueCalculationAlarmFormula
				{
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmDataType)}", ex);
			}
		}
	}

}
