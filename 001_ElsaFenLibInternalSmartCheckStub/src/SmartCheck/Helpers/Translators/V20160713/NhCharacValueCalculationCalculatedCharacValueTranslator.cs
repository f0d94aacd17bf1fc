/*
 * Translates a calculated characteristic value whose Item holds one of two formula kinds, alarm or
 * numeric. Each direction checks the runtime type of Item and hands that formula to the translator
 * service to convert. The result goes into a fresh container. Any other Item kind, including null,
 * raises an error.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhCharacValueCalculationCalculatedCharacValueTranslator : EntityMapperTranslator<NhCharacValueCalculationCalculatedCharacValue, CalculatedCharacteristicValueType>
    {
        protected override CalculatedCharacteristicValueType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationCalculatedCharacValue value)
        {
            try
            {
                // The is checks run in order, so an Item matching the alarm formula type is never
                // tested against the numeric one. A null Item fails both checks and falls through
                // to the throw.
                if (value.Item is NhCharacValueCalculationAlarmFormula)
                    return new CalculatedCharacteristicValueType { Item = service.Translate<AlarmFormulaType>((NhCharacValueCalculationAlarmFormula)value.Item) };
                if (value.Item is NhCharacValueCalculationNumericFormula)
                    return new CalculatedCharacteristicValueType { Item = service.Translate<NumericFormulaType>((NhCharacValueCalculationNumericFormula)value.Item) };
                // This exception is thrown inside the try, so the catch below wraps it again.
                // Callers see a "Cannot translate" exception whose inner exception carries the "No
                // choice" message.
                throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(NhCharacValueCalculationCalculatedCharacValue)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhCharacValueCalculationCalculatedCharacValue)), ex);
            }
        }

        protected override NhCharacValueCalculationCalculatedCharacValue ServiceToBusiness(IEntityTranslatorService service, CalculatedCharacteristicValueType value)
        {
            try
            {
                if (value.Item is AlarmFormulaType)
                    return new NhCharacValueCalculationCalculatedCharacValue { Item = service.Translate<NhCharacValueCalculationAlarmFormula>((AlarmFormulaType)value.Item) };
                if (value.Item is NumericFormulaType)
                    return new NhCharacValueCalculationCalculatedCharacValue { Item = service.Translate<NhCharacValueCalculationNumericFormula>((NumericFormulaType)value.Item) };
                // As on the business side, an unmatched or null Item ends up as the inner
                // exception under the outer "Cannot translate" wrapper.
                throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(CalculatedCharacteristicValueType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(CalculatedCharacteristicValueType)), ex);
            }
        }
    }
}
