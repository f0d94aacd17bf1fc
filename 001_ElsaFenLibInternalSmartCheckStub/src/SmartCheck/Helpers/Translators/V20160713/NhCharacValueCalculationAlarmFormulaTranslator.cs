/*
 * Copies an alarm formula between the business entity and the service type in both directions,
 * moving the main and pre-alarm formula values field for field. Each direction builds a new target
 * object and turns any exception thrown during the copy into a CommunicationTranslatorException
 * that keeps the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhCharacValueCalculationAlarmFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationAlarmFormula, AlarmFormulaType>
    {
        protected override AlarmFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationAlarmFormula value)
        {
            try
            {
                // Nothing is converted here. Both formula values are assigned as they stand, so a
                // null on one side stays null on the other.
                return new AlarmFormulaType { MainAlarmFormula = value.MainAlarmFormula, PreAlarmFormula = value.PreAlarmFormula };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(AlarmDataType)), ex);
            }
        }

        protected override NhCharacValueCalculationAlarmFormula ServiceToBusiness(IEntityTranslatorService service, AlarmFormulaType value)
        {
            try
            {
                return new NhCharacValueCalculationAlarmFormula { MainAlarmFormula = value.MainAlarmFormula, PreAlarmFormula = value.PreAlarmFormula };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(AlarmDataType)), ex);
            }
        }
    }
}
