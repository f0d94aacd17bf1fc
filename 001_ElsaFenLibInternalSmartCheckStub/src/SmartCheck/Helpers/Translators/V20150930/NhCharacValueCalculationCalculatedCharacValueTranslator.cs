/*
 * Converts the calculated-characteristic-value wrapper between its business form and its service
 * form. It checks the runtime type of Item and hands that item to the translator service, asking
 * for the matching counterpart type. Each direction recognises two item kinds, alarm formulas and
 * numeric formulas. Numeric formulas are handled by
 * NhCharacValueCalculationNumericFormulaTranslator. Any other item, including a null one, ends in
 * a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930;

public  class NhCharacValueCalculationCalculatedCharacValueTranslator : EntityMapperTranslator<NhCharacValueCalculationCalculatedCharacValue, CalculatedCharacteristicValueType>
{
    protected override CalculatedCharacteristicValueType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationCalculatedCharacValue value)
    {
        // Every failure inside this block is caught and rethrown as a Cannot translate exception,
        // with the original as the inner exception. This includes the no-choice exception thrown
        // below, so callers never see that message at the top level.
        try
        {
            // The is-checks run in order. A null Item matches neither check, so it falls through
            // to the no-choice throw.
            if (value.Item is NhCharacValueCalculationAlarmFormula)
            {
                return new  CalculatedCharacteristicValueType
                {
                    Item  = service.Translate<AlarmFormulaType>(value.Item )
                };
            }
            if (value.Item is NhCharacValueCalculationNumericFormula)
            {
                return new  CalculatedCharacteristicValueType
                {
                    Item  = service.Translate<NumericFormulaType>(value.Item )
                };
            }

            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhCharacValueCalculationCalculatedCharacValue)));
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationCalculatedCharacValue)), exception);
        }
    }

    protected override NhCharacValueCalculationCalculatedCharacValue ServiceToBusiness(IEntityTranslatorService service, CalculatedCharacteristicValueType value)
    {
        try
        {
            // Mirrors the business-to-service checks. A new item kind has to be added to both
            // methods, or it is rejected in one direction.
            if (value.Item is AlarmFormulaType)
            {
                return new  NhCharacValueCalculationCalculatedCharacValue
                {
                    Item  = service.Translate<NhCharacValueCalculationAlarmFormula>(value.Item )
                };
            }
            if (value.Item is NumericFormulaType)
            {
                return new  NhCharacValueCalculationCalculatedCharacValue
                {
                    Item  = service.Translate<NhCharacValueCalculationNumericFormula>(value.Item )
                };
            }

            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(CalculatedCharacteristicValueType)));
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CalculatedCharacteristicValueType)), exception);
        }
    }
}
