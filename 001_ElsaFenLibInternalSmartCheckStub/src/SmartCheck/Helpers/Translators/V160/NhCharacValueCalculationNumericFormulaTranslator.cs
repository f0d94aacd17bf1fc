/*
 * Copies the formula text between the business numeric-formula entity and the V160 service type,
 * with one override for each direction. Each override builds a new target object. Any exception it
 * raises is wrapped in a CommunicationTranslatorException that names the source type and keeps the
 * original as its inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// define the translator of NhCharacValueCalculationNumericFormula
    /// </summary>
    public class NhCharacValueCalculationNumericFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationNumericFormula,
                    NumericFormulaType>
    {
        /// <summary>
        /// converting <see href="NhCharacValueCalculationNumericFormula">NhCharacValueCalculationNumericFormula</see> to <see href="NumericFormulaType">NumericFormulaType</see>
        /// </summary>
        /// <returns>converted <see href="NumericFormulaType">NumericFormulaType</see> object</returns>
        protected override NumericFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationNumericFormula value)
        {
            try
            {
                // Formula is assigned as it is, so a null formula stays null. A null value makes
                // the property read throw, and the catch below turns that into a translation
                // error.
                return new NumericFormulaType()
                {
                    Formula = value.Formula,
                };

            }
            catch (Exception ex)
            {
                // The message names the business type being read, which tells the caller that the
                // business-to-service direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationNumericFormula)), ex);
            }
        }

        /// <summary>
        /// converting <see href="NumericFormulaType">NumericFormulaType</see> to <see href="NhCharacValueCalculationNumericFormula">NhCharacValueCalculationNumericFormula</see>
        /// </summary>
        /// <returns>converted <see href="NhCharacValueCalculationNumericFormula">NhCharacValueCalculationNumericFormula</see> object</returns>
        protected override NhCharacValueCalculationNumericFormula ServiceToBusiness(IEntityTranslatorService service, NumericFormulaType value)
        {
            try
            {
                // This mirrors the other direction exactly, so a round trip gives back the same
                // formula.
                return new NhCharacValueCalculationNumericFormula()
                {
                    Formula = value.Formula,
                };

            }
            catch (Exception ex)
            {
                // The message names the service type, the reverse of the message in the other
                // override.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NumericFormulaType)), ex);
            }
        }

    }
}
