/*
 * Moves a numeric formula's Formula value between the business
 * NhCharacValueCalculationNumericFormula and the service NumericFormulaType. The
 * calculated-characteristic-value translator asks the service for this same type pair when its
 * Item holds a numeric formula. Errors are rethrown as a CommunicationTranslatorException that
 * keeps the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationNumericFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationNumericFormula, NumericFormulaType>
    {
        protected override NumericFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationNumericFormula value)
        {
            try
            {
                // Formula is assigned as it is, without parsing or checking its content.
                return new NumericFormulaType
                {
                    Formula = value.Formula
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationNumericFormula)), e);
            }
        }

        protected override NhCharacValueCalculationNumericFormula ServiceToBusiness(IEntityTranslatorService service, NumericFormulaType value)
        {

            try
            {
                // Mirrors BusinessToService; the error message names NumericFormulaType, the type
                // being read here.
                return new NhCharacValueCalculationNumericFormula
                {
                    Formula = value.Formula
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NumericFormulaType)), e);
            }
        }
    }
}
