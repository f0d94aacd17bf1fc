/*
 * Converts a numeric formula between business and service objects by copying its Formula member in
 * each direction. The formula is carried as it is, with no parsing or validation. Any exception
 * during construction is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public  class NhCharacValueCalculationNumericFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationNumericFormula, NumericFormulaType>
    {
        protected override NumericFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationNumericFormula value)
        {
            try
            {
                // Formula is assigned without a null check, so a null formula on the input gives a
                // null formula on the output. Only a null value object causes an exception, and
                // the catch wraps it.
                return new NumericFormulaType
                    {
                        Formula = value.Formula,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationNumericFormula)}", e);
            }
        }

        protected override NhCharacValueCalculationNumericFormula ServiceToBusiness(IEntityTranslatorService service, NumericFormulaType value)
        {
            try
            {
                return new NhCharacValueCalculationNumericFormula
                    {
                        Formula = value.Formula,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NumericFormulaType)}", e);
            }
        }
    }
}
