/*
 * Copies the main and pre-alarm formula values one-to-one between the business alarm formula
 * entity and the service contract type, in both directions. The base mapper class chooses
 * BusinessToService or ServiceToBusiness by direction, and no state is kept between calls.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationAlarmFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationAlarmFormula, AlarmFormulaType>
    {
        protected override AlarmFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationAlarmFormula value)
        {
            try
            {
                return new AlarmFormulaType()
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula
                };
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a CommunicationTranslatorException that names the
                // source type, with the original kept as the inner exception. This includes the
                // NullReferenceException from reading the properties of a null value.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationAlarmFormula)}", ex);
            }
        }

        protected override NhCharacValueCalculationAlarmFormula ServiceToBusiness(IEntityTranslatorService service, AlarmFormulaType value)
        {
            try
            {
                // This is the reverse direction of the same two-field copy, so a value translated
                // both ways comes back with the same formulas.
                return new NhCharacValueCalculationAlarmFormula()
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmFormulaType)}", ex);
            }
        }
    }
}
