/*
 * Converts a calculated characteristic value between NhCharacValueCalculationCalculatedCharacValue
 * and the SmartCheck V100 CalculatedCharacteristicValueType. The only member copied is Item, which
 * holds either an alarm formula or a numeric formula. Item's runtime type picks the target type,
 * and service.Translate converts the formula itself. Failures in either direction come back as a
 * CommunicationTranslatorException wrapping the original.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhCharacValueCalculationCalculatedCharacValueTranslator : EntityMapperTranslator<NhCharacValueCalculationCalculatedCharacValue, CalculatedCharacteristicValueType>
    {
        #region class methods

        protected override CalculatedCharacteristicValueType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationCalculatedCharacValue value)
        {
            try
            {
                // A null Item, or one of any other type, falls through both tests to the throw.
                if (value.Item is NhCharacValueCalculationAlarmFormula)
                {
                    // The result carries no data besides the translated formula.
                    return new CalculatedCharacteristicValueType
                    {
                        Item = service.Translate<AlarmFormulaType>(value.Item),
                    };
                }
                else if (value.Item is NhCharacValueCalculationNumericFormula)
                {
                    return new CalculatedCharacteristicValueType
                    {
                        Item = service.Translate<NumericFormulaType>(value.Item),
                    };
                }
                else
                {
                    // Wrapped by the catch below, so the caller sees a "Cannot translate"
                    // exception whose inner exception holds this "No choice" message.
                    throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(NhCharacValueCalculationCalculatedCharacValue)));
                }
            }
            catch (Exception ex)
            {
                // Also catches failures from the nested formula translation and from a null value,
                // keeping the original as InnerException.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhCharacValueCalculationCalculatedCharacValue)), ex);
            }
        }

        /// <summary>
        /// Reverse direction: the service-side formula type chooses between the alarm and numeric
        /// business formulas.
        /// </summary>
        protected override NhCharacValueCalculationCalculatedCharacValue ServiceToBusiness(IEntityTranslatorService service, CalculatedCharacteristicValueType value)
        {
            try
            {
                if (value.Item is AlarmFormulaType)
                {
                    return new NhCharacValueCalculationCalculatedCharacValue
                    {
                        Item = service.Translate<NhCharacValueCalculationAlarmFormula>(value.Item),
                    };
                }
                else if (value.Item is NumericFormulaType)
                {
                    return new NhCharacValueCalculationCalculatedCharacValue
                    {
                        Item = service.Translate<NhCharacValueCalculationNumericFormula>(value.Item),
                    };
                }
                else
                {
                    // Raised for a null or unrecognised service Item, then wrapped by the catch
                    // below.
                    throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(CalculatedCharacteristicValueType)));
                }
            }
            catch (Exception ex)
            {
                // Names the service type, so a caller can tell which direction failed.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(CalculatedCharacteristicValueType)), ex);
            }
        }

        #endregion
    }
}
