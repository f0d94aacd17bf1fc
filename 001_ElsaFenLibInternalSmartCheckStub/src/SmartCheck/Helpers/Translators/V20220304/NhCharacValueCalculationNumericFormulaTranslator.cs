/*
 * Carries a numeric formula between business entity and service type by copying its Formula value
 * in each direction, without calling the translator service. Each method wraps any exception in
 * CommunicationTranslatorException naming its own input type, so a failure from a null input shows
 * which direction it came from.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationNumericFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationNumericFormula, NumericFormulaType>
    {
        protected override NumericFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationNumericFormula value)
        {
            try
            {
                var retVal = new NumericFormulaType
                {
                    Formula = value.Formula
                };
                return retVal;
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
                var retVal = new NhCharacValueCalculationNumericFormula
                {
                    Formula = value.Formula
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NumericFormulaType)}", ex);
            }
        }
    }
}
