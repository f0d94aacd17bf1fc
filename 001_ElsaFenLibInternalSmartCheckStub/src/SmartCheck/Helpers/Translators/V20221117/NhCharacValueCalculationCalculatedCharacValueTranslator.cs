/*
 * Maps a calculated characteristic value between the business and web service shapes; its single
 * Item holds one of two formula kinds, alarm or numeric. Each direction checks the runtime type of
 * Item, picks the matching target type and hands the inner conversion to service.Translate. The
 * formula fields themselves are therefore mapped by whatever translator the service uses for that
 * type pair. An Item of any other type, or a null Item, ends in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{

    /// <summary>
    /// Translator for NhCharacValueCalculationCalculatedCharacValue
    /// </summary>
    public class NhCharacValueCalculationCalculatedCharacValueTranslator :
        EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue, CalculatedCharacteristicValueType>
    {
        /// <summary>
        /// Translates the business entity into the webservice object
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Webservice object</returns>
        protected override CalculatedCharacteristicValueType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue value)
        {
            try
            {
                // The is checks run in order, alarm formula first. A null Item fails both checks,
                // because is yields false for null, and falls to the else branch.
                if(value.Item is NhCharacValueCalculationAlarmFormula)
                {
                    // Only the target type is chosen here; the service does the field copy. For
                    // example, an alarm formula Item comes back as an AlarmFormulaType placed in
                    // Item.
                    return new CalculatedCharacteristicValueType()
                    {
                        Item = service.Translate<AlarmFormulaType>(value.Item)
                    };
                }
                else if(value.Item is NhCharacValueCalculationNumericFormula)
                {
                    return new CalculatedCharacteristicValueType()
                    {
                        Item = service.Translate<NumericFormulaType>(value.Item)
                    };
                }
                else
                {
                    // This is thrown inside the try, so the catch below catches it too and wraps
                    // it as the inner exception of a "Cannot translate" exception. Callers see the
                    // outer message, with this one kept as its inner exception.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue)));
                }
            }
            catch (Exception ex)
            {
                // Catches the no-choice case and failures from the nested service.Translate calls.
                // It also catches a NullReferenceException when value itself is null.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue)), ex);
            }
        }

        /// <summary>
        /// Translates the webservice object into the business entity
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Business entity</returns>
        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue ServiceToBusiness(IEntityTranslatorService service, CalculatedCharacteristicValueType value)
        {
            try
            {
                // Same dispatch in reverse: the web service Item is tested against
                // AlarmFormulaType first, then NumericFormulaType, and the matching business
                // formula type is requested.
                if (value.Item is AlarmFormulaType)
                {
                    return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue()
                    {
                        Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationAlarmFormula>(value.Item),
                    };
                }
                else if (value.Item is NumericFormulaType)
                {
                    return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue()
                    {
                        Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationNumericFormula>(value.Item),
                    };
                }
                else
                {
                    // As in the forward direction, this is caught by the catch below and ends up
                    // as the inner exception of the "Cannot translate" exception.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(CalculatedCharacteristicValueType)));
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CalculatedCharacteristicValueType)), ex);
            }
        }
    }
}
