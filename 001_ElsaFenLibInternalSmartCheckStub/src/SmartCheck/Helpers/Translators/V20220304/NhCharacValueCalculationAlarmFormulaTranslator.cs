/*
 * Copies the main and pre-alarm formula between the business alarm formula and the service
 * AlarmFormulaType in both directions, through the base mapper's BusinessToService and
 * ServiceToBusiness overrides. The two properties are assigned directly with no conversion, so a
 * round trip gives back the same formula values.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationAlarmFormulaTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator
        <NhCharacValueCalculationAlarmFormula, AlarmFormulaType>
    {
        protected override AlarmFormulaType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationAlarmFormula value)
        {
            try
            {
                return new AlarmFormulaType
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula
                };
            }
            catch (Exception e)
            {
                // Any failure here, such as a null value reaching the property reads, is rethrown
                // with the source type's name and the original exception as inner exception, so
                // every failure leaves this method as CommunicationTranslatorException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationAlarmFormula)}", e);
            }
        }

        protected override NhCharacValueCalculationAlarmFormula ServiceToBusiness(IEntityTranslatorService service,
            AlarmFormulaType value)
        {
            try
            {
                return new NhCharacValueCalculationAlarmFormula
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmFormulaType)}", e);
            }
        }
    }
}
