/*
 * Copies the single formula of a numeric formula between business and service form. The calculated
 * characteristic value translator requests this same type conversion from the service when its
 * Item is a numeric formula.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationNumericFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationNumericFormula, NumericFormulaType>
    {
        protected override NumericFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationNumericFormula value)
        {
            try
            {
                // Formula is copied as it is, with no parsing or validation, so an empty or
                // malformed formula passes through unchanged.
                return new NumericFormulaType()
                {
                    Formula = value.Formula
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationNumericFormula)}", ex);
            }
        }

        protected override NhCharacValueCalculationNumericFormula ServiceToBusiness(IEntityTranslatorService service, NumericFormulaType value)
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
                // Any failure, such as reading from a null value, is rethrown with the service
                // type in the message and the original exception as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NumericFormulaType)}", ex);
            }
        }
    }
}
