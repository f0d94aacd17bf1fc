/*
 * Carries a numeric formula across the business/service boundary by copying its Formula property.
 * It is the leaf translator used when a calculated characteristic value holds a numeric formula.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930;

public  class NhCharacValueCalculationNumericFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationNumericFormula, NumericFormulaType>
{
    protected override NumericFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationNumericFormula value)
    {
        // The formula text is not parsed or checked here, so it reaches the other side unchanged.
        // Only a failure such as a null value is caught.
        try
        {
            return new NumericFormulaType
            {
                Formula = value.Formula,
            };
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationNumericFormula)), exception);
        }
    }

    protected override NhCharacValueCalculationNumericFormula ServiceToBusiness(IEntityTranslatorService service, NumericFormulaType value)
    {
        // On a null value, the wrapped exception names NumericFormulaType as the type that could
        // not be translated.
        try
        {
            return new NhCharacValueCalculationNumericFormula
            {
                 Formula = value.Formula,
            };
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NumericFormulaType)), exception);
        }
    }
}
