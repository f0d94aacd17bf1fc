/*
 * Moves the single Formula value of a numeric formula between the business entity and
 * NumericFormulaType, unchanged in both directions. The calculated characteristic value translator
 * asks service.Translate for these same types when its Item is a numeric formula.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{

    /// <summary>
    /// Translator for NhCharacValueCalculationNumericFormula
    /// </summary>
    public class NhCharacValueCalculationNumericFormulaTranslator:
        EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationNumericFormula, NumericFormulaType>
    {
        /// <summary>
        /// Translates the business entity into the webservice object
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Webservice object</returns>
        protected override NumericFormulaType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationNumericFormula value)
        {
            try
            {
                // Formula is assigned as it is; its content is not parsed or checked in either
                // direction.
                return new NumericFormulaType
                {
                    Formula = value.Formula
                };
            }
            catch (Exception ex)
            {
                // Reached when value is null, because reading value.Formula then throws
                // NullReferenceException; the original exception is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationNumericFormula)), ex);
            }
        }

        /// <summary>
        /// Translates the webservice object into the business entity
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Business entity</returns>
        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationNumericFormula ServiceToBusiness(IEntityTranslatorService service, NumericFormulaType value)
        {
            try
            {
                // Inverse of the forward mapping, so a Formula passes through a round trip
                // unchanged.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationNumericFormula()
                {
                    Formula = value.Formula
                };
            }
            catch (Exception ex)
            {
                // The message names NumericFormulaType, the source type of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NumericFormulaType)), ex);
            }
        }
    }
}
