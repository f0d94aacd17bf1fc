/*
 * Maps a calculated characteristic value between the business entity and the service contract
 * type, where the single Item property holds one of two formula kinds. Each direction tests the
 * runtime type of Item and builds a new wrapper. It then hands Item to the translator service for
 * the matching counterpart type, so the formula translators do the actual field copying. Any other
 * Item, including null, ends in an exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationCalculatedCharacValueTranslator : EntityMapperTranslator<NhCharacValueCalculationCalculatedCharacValue,
        CalculatedCharacteristicValueType>
    {
        /// <summary>
        /// The alarm formula is tested first, then the numeric formula. Because both checks use is,
        /// a null Item matches neither branch and reaches the no-choice throw, while a null value
        /// makes the first Item access throw instead.
        /// </summary>
        protected override CalculatedCharacteristicValueType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationCalculatedCharacValue value)
        {
            try
            {
                if (value.Item is NhCharacValueCalculationAlarmFormula)
                {
                    return new CalculatedCharacteristicValueType()
                    {
                        Item = service.Translate<AlarmFormulaType>(value.Item)
                    };
                }
                if (value.Item is NhCharacValueCalculationNumericFormula)
                {
                    return new CalculatedCharacteristicValueType()
                    {
                        Item = service.Translate<NumericFormulaType>(value.Item)
                    };
                }

                // This exception is thrown inside the try, so the catch below wraps it again:
                // callers receive a Cannot translate exception whose inner exception carries the
                // no-choice message.
                throw new CommunicationTranslatorException(
                    $"No choice for translator: {typeof(NhCharacValueCalculationCalculatedCharacValue)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacValueCalculationCalculatedCharacValue)}", ex);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService: AlarmFormulaType maps to the business alarm formula and
        /// NumericFormulaType to the business numeric formula. A null or unknown Item is handled
        /// the same way, and a null value is wrapped the same way.
        /// </summary>
        protected override NhCharacValueCalculationCalculatedCharacValue ServiceToBusiness(
            IEntityTranslatorService service, CalculatedCharacteristicValueType value)
        {
            try
            {
                if (value.Item is AlarmFormulaType)
                {
                    return new NhCharacValueCalculationCalculatedCharacValue()
                    {
                        Item = service.Translate<NhCharacValueCalculationAlarmFormula>(value.Item)
                    };
                }
                if (value.Item is NumericFormulaType)
                {
                    return new NhCharacValueCalculationCalculatedCharacValue()
                    {
                        Item = service.Translate<NhCharacValueCalculationNumericFormula>(value.Item)
                    };
                }

                throw new CommunicationTranslatorException(
                    $"No choice for translator: {typeof(CalculatedCharacteristicValueType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CalculatedCharacteristicValueType)}", ex);
            }
        }
    }
}
