/*
 * Copies the main and pre-alarm formulas between the business alarm-formula entity and the service
 * AlarmFormulaType, with one override for each direction. Any exception raised along the way is
 * wrapped in a CommunicationTranslatorException that keeps the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationAlarmFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationAlarmFormula, AlarmFormulaType>
    {
        protected override AlarmFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationAlarmFormula value)
        {
            try
            {
                // Both formulas are assigned as they are, with no conversion, so the service
                // object carries exactly what the business entity holds, null included.
                return new AlarmFormulaType
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataType)), e);
            }
        }

        protected override NhCharacValueCalculationAlarmFormula ServiceToBusiness(IEntityTranslatorService service, AlarmFormulaType value)
        {
            try
            {
                // Mirrors BusinessToService field for field; a null value argument fails on the
                // first property read and comes out wrapped by the catch below.
                return new NhCharacValueCalculationAlarmFormula
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataType)), e);
            }
        }
    }
}
