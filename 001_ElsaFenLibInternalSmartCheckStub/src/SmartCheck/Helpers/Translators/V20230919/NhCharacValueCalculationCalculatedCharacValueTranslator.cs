/*
 * Translates a calculated characteristic value between business and service form. Its Item holds
 * one of two formula kinds, alarm or numeric. Each direction tests the runtime type of Item and
 * passes it to the translator service with the matching target type, so the field copying is done
 * by the formula translators. An Item of any other type, including null, ends in an exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationCalculatedCharacValueTranslator : EntityMapperTranslator<NhCharacValueCalculationCalculatedCharacValue, CalculatedCharacteristicValueType>
    {
        protected override CalculatedCharacteristicValueType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationCalculatedCharacValue value)
        {
            try
            {
                // A null Item fails both is tests and falls through to the else branch.
                if (value.Item is NhCharacValueCalculationAlarmFormula)
                {
                    return new CalculatedCharacteristicValueType()
                    {
                        Item = service.Translate<AlarmFormulaType>(value.Item)
                    };
                }
                else if (value.Item is NhCharacValueCalculationNumericFormula)
                {
                    return new CalculatedCharacteristicValueType()
                    {
                        Item = service.Translate<NumericFormulaType>(value.Item)
                    };
                }
                else
                {
                    // The catch below also catches this exception. Callers therefore receive a
                    // "Cannot translate" exception with this "No choice" message as its inner
                    // exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhCharacValueCalculationCalculatedCharacValue)}");
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationCalculatedCharacValue)}", ex);
            }
        }

        protected override NhCharacValueCalculationCalculatedCharacValue ServiceToBusiness(IEntityTranslatorService service, CalculatedCharacteristicValueType value)
        {
            try
            {
                // This mirrors the business-side dispatch: an AlarmFormulaType is requested as
                // NhCharacValueCalculationAlarmFormula, and a NumericFormulaType as
                // NhCharacValueCalculationNumericFormula.
                if (value.Item is AlarmFormulaType)
                {
                    return new NhCharacValueCalculationCalculatedCharacValue()
                    {
                        Item = service.Translate<NhCharacValueCalculationAlarmFormula>(value.Item)
                    };
                }
                else if (value.Item is NumericFormulaType)
                {
                    return new NhCharacValueCalculationCalculatedCharacValue()
                    {
                        Item = service.Translate<NhCharacValueCalculationNumericFormula>(value.Item)
                    };
                }
                else
                {
                    // As on the business side, the catch below wraps this exception. The same
                    // happens when Item is null, because null matches neither type test.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(CalculatedCharacteristicValueType)}");
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CalculatedCharacteristicValueType)}", ex);
            }
        }
    }
}
