/*
 * Converts a calculated characteristic value between its business form and its service form, in
 * both directions. The wrapped Item holds one of two formula kinds. Each method tests the runtime
 * type of Item, hands it to the shared translator service for the matching target type, and wraps
 * the result in a new container. Any other Item, including null, is rejected.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public  class NhCharacValueCalculationCalculatedCharacValueTranslator : EntityMapperTranslator<NhCharacValueCalculationCalculatedCharacValue, CalculatedCharacteristicValueType>
    {
        protected override CalculatedCharacteristicValueType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationCalculatedCharacValue value)
        {
            try
            {
                // The type tests run in order and the first match returns. A null Item matches
                // neither test and falls through to the throw below.
                if (value.Item is NhCharacValueCalculationAlarmFormula)
                {
                    return new CalculatedCharacteristicValueType
                        {
                            Item = service.Translate<AlarmFormulaType>(value.Item),
                        };
                }

                if (value.Item is NhCharacValueCalculationNumericFormula)
                {
                    return new CalculatedCharacteristicValueType
                        {
                            Item = service.Translate<NumericFormulaType>(value.Item),
                        };
                }

                // This exception is raised inside the try, so the catch below wraps it again.
                // Callers get a "Cannot translate" exception with this "No choice" exception as
                // its inner exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhCharacValueCalculationCalculatedCharacValue)}");
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationCalculatedCharacValue)}", e);
            }
        }

        protected override NhCharacValueCalculationCalculatedCharacValue ServiceToBusiness(IEntityTranslatorService service, CalculatedCharacteristicValueType value)
        {
            try
            {
                // This mirrors the business-to-service branch: a service alarm formula maps back
                // to the business alarm formula, and a service numeric formula maps back to the
                // business numeric formula.
                if (value.Item is AlarmFormulaType)
                {
                    return new NhCharacValueCalculationCalculatedCharacValue
                        {
                            Item = service.Translate<NhCharacValueCalculationAlarmFormula>(value.Item),
                        };
                }

                if (value.Item is NumericFormulaType)
                {
                    return new NhCharacValueCalculationCalculatedCharacValue
                        {
                            Item = service.Translate<NhCharacValueCalculationNumericFormula>(value.Item),
                        };
                }

                throw new CommunicationTranslatorException($"No choice for translator: {typeof(CalculatedCharacteristicValueType)}");
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CalculatedCharacteristicValueType)}", e);
            }
        }
    }
}
