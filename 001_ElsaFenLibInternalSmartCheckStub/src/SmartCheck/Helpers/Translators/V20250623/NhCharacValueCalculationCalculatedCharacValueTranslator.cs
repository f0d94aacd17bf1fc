/*
 * Translates the choice-typed calculated characteristic value in both directions. It tests which
 * concrete formula type its Item holds and hands that item to the translator service for the
 * matching target type. An alarm formula maps to AlarmFormulaType and a numeric formula to
 * NumericFormulaType, and back again, so the service must be able to translate both of those type
 * pairs.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationCalculatedCharacValueTranslator : EntityMapperTranslator<NhCharacValueCalculationCalculatedCharacValue, CalculatedCharacteristicValueType>
    {
        protected override CalculatedCharacteristicValueType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationCalculatedCharacValue value)
        {
            try
            {
                // The type tests run in order; an Item of neither formula type reaches the final
                // throw, and so does a null Item, since 'is' is false for null.
                if (value.Item is NhCharacValueCalculationAlarmFormula)
                {
                    return new CalculatedCharacteristicValueType
                    {
                        Item = service.Translate<AlarmFormulaType>(value.Item)
                    };
                }
                else if (value.Item is NhCharacValueCalculationNumericFormula)
                {
                    return new CalculatedCharacteristicValueType
                    {
                        Item = service.Translate<NumericFormulaType>(value.Item)
                    };
                }
                else
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhCharacValueCalculationCalculatedCharacValue)));
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationCalculatedCharacValue)), e);
            }
        }


        protected override NhCharacValueCalculationCalculatedCharacValue ServiceToBusiness(IEntityTranslatorService service, CalculatedCharacteristicValueType value)
        {
            try
            {
                // Mirrors the business-side dispatch on the service object's Item; the result
                // holds only the translated Item, so nothing else from the incoming object is
                // carried over.
                if (value.Item is AlarmFormulaType)
                {
                    return new NhCharacValueCalculationCalculatedCharacValue
                    {
                        Item = service.Translate<NhCharacValueCalculationAlarmFormula>(value.Item)
                    };
                }
                else if (value.Item is NumericFormulaType)
                {
                    return new NhCharacValueCalculationCalculatedCharacValue
                    {
                        Item = service.Translate<NhCharacValueCalculationNumericFormula>(value.Item)
                    };
                }
                else
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(CalculatedCharacteristicValueType)));

            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CalculatedCharacteristicValueType)), e);
            }
        }
    }
}
