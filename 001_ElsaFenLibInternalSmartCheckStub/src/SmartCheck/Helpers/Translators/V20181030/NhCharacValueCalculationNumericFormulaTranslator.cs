/*
 * Converts a numeric formula between its business entity and the service contract type by copying
 * the Formula value unchanged in both directions. The calculated characteristic value translator
 * asks the service for NumericFormulaType and NhCharacValueCalculationNumericFormula results,
 * which are the types this class maps.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationNumericFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationNumericFormula,
        NumericFormulaType>
    {
        protected override NumericFormulaType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationNumericFormula value)
        {
            try
            {
                // Formula is assigned as is, with no parsing or validation, so an empty or null
                // formula passes through unchanged.
                return new NumericFormulaType()
                {
                    Formula = value.Formula
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacValueCalculationNumericFormula)}", ex);
            }
        }

        protected override NhCharacValueCalculationNumericFormula ServiceToBusiness(IEntityTranslatorService service,
            NumericFormulaType value)
        {
            try
            {
                return new NhCharacValueCalculationNumericFormula()
                {
                    Formula = value.Formula
                };
            }
            catch (Exception ex)
            {
                // Failures in this direction are reported under NumericFormulaType, the source
                // type.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NumericFormulaType)}", ex);
            }
        }
    }
}
