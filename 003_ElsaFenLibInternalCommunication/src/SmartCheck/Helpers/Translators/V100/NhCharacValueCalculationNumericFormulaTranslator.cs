/*
 * Converts a numeric formula in both directions between the business entity
 * NhCharacValueCalculationNumericFormula and the SmartCheck V100 service type NumericFormulaType
 * by overriding the two conversion hooks of EntityMapperTranslator. Each direction builds a fresh
 * target object and copies the single Formula value unchanged. The translator service parameter
 * goes unused because there is nothing nested to translate.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    /// <summary>
    /// Definies the <see cref="NhCharacValueCalculationNumericFormulaTranslator" />
    /// </summary>
    public class NhCharacValueCalculationNumericFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationNumericFormula, NumericFormulaType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NhCharacValueCalculationNumericFormula"/></param>
        /// <returns>The <see cref="NumericFormulaType"/></returns>
        protected override NumericFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationNumericFormula value)
        {
            // A null input fails on the property read inside this block, so it surfaces as the
            // wrapped translator exception rather than a bare NullReferenceException.
            try
            {
                return new NumericFormulaType
                {
                    Formula = value.Formula
                };
            }
            catch (Exception exception)
            {
                // The message names the source type, and the original exception is kept as the
                // inner exception for diagnosis.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationNumericFormula)}", exception);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NumericFormulaType"/></param>
        /// <returns>The <see cref="NhCharacValueCalculationNumericFormula"/></returns>
        protected override NhCharacValueCalculationNumericFormula ServiceToBusiness(IEntityTranslatorService service, NumericFormulaType value)
        {
            try
            {
                // Mirror of the business-to-service copy, so a round trip returns the same Formula
                // value.
                return new NhCharacValueCalculationNumericFormula
                {
                    Formula = value.Formula
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NumericFormulaType)}", exception);
            }
        }
    }
}
