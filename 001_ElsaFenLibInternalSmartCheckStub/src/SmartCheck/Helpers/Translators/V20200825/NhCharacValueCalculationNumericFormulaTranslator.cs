/*
 * Converts a numeric formula between its business entity and its service type by copying the
 * Formula value across unchanged in both directions. Any exception is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	public class NhCharacValueCalculationNumericFormulaTranslator :
		EntityMapperTranslator<NhCharacValueCalculationNumericFormula, 
			NumericFormulaType>
	{
        protected override NumericFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationNumericFormula value)
        {
            try
            {
                // No translation service call is needed because Formula is assigned directly, and
                // a null Formula stays null.
                return new NumericFormulaType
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
				// In the reverse mapping, the new business object receives only Formula from the
				// service value.
				return new NhCharacValueCalculationNumericFormula
				{
                    Formula = value.Formula
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NumericFormulaType)}", ex);
			}
		}
	}
}
