/*
 * Translates a calculated characteristic value, whose Item holds either an alarm formula or a
 * numeric formula, between business and service form. Each direction tests the runtime type of
 * Item and passes the formula to service.Translate with the matching target type. The wrapper
 * itself only picks the branch and builds a new container around the translated Item, so any field
 * mapping of the formula happens in the service call.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationCalculatedCharacValueTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator
        <NhCharacValueCalculationCalculatedCharacValue, CalculatedCharacteristicValueType>
    {
        protected override CalculatedCharacteristicValueType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationCalculatedCharacValue value)
        {
            try
            {
                // The alarm formula is tested first, and the `is` check is false for a null Item,
                // so a null Item falls through both tests.
                if (value.Item is NhCharacValueCalculationAlarmFormula)
                {
                    return new CalculatedCharacteristicValueType
                    {
                        Item = service
                            .Translate<AlarmFormulaType>(value.Item as NhCharacValueCalculationAlarmFormula)
                    };
                }

                if (value.Item is NhCharacValueCalculationNumericFormula)
                {
                    return new CalculatedCharacteristicValueType
                    {
                        Item = service.Translate<NumericFormulaType>(value.Item as NhCharacValueCalculationNumericFormula)
                    };
                }

                // Reached for a null Item or any other Item type. Because this throw sits inside
                // the try, the catch below wraps it again, so callers see the "Cannot translate"
                // message with this "No choice" exception as its inner exception.
                throw new CommunicationTranslatorException(
                    $"No choice for translator: {typeof(NhCharacValueCalculationCalculatedCharacValue)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacValueCalculationCalculatedCharacValue)}", e);
            }
        }

        protected override NhCharacValueCalculationCalculatedCharacValue ServiceToBusiness(
            IEntityTranslatorService service,
            CalculatedCharacteristicValueType value)
        {
            try
            {
                if (value.Item is AlarmFormulaType)
                {
                    return new NhCharacValueCalculationCalculatedCharacValue
                    {
                        Item = service
                            .Translate<NhCharacValueCalculationAlarmFormula>(value.Item as AlarmFormulaType)
                    };
                }

                if (value.Item is NumericFormulaType)
                {
                    return new NhCharacValueCalculationCalculatedCharacValue
                    {
                        Item = service
                            .Translate<NhCharacValueCalculationNumericFormula>(value.Item as NumericFormulaType)
                    };
                }

                // Same fall-through as the outgoing side: an unmatched or null Item ends here and
                // is then wrapped by the catch below.
                throw new CommunicationTranslatorException(
                    $"No choice for translator: {typeof(CalculatedCharacteristicValueType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CalculatedCharacteristicValueType)}", e);
            }
        }
    }
}
