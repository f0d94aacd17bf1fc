/*
 * Converts a numeric formula between the business entity and the service type by copying its
 * Formula value in both directions. Neither side parses or checks the formula. It travels as it
 * stands.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhCharacValueCalculationNumericFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationNumericFormula, NumericFormulaType>
    {
        protected override NumericFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationNumericFormula value)
        {
            try
            {
                // Any exception raised while building the result, such as reading Formula from a
                // null argument, is rethrown as a CommunicationTranslatorException that names the
                // business type and keeps the original as its inner exception.
                return new NumericFormulaType { Formula = value.Formula };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhCharacValueCalculationNumericFormula)), ex);
            }
        }

        protected override NhCharacValueCalculationNumericFormula ServiceToBusiness(IEntityTranslatorService service, NumericFormulaType value)
        {
            try
            {
                return new NhCharacValueCalculationNumericFormula { Formula = value.Formula };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NumericFormulaType)), ex);
            }
        }
    }
}
