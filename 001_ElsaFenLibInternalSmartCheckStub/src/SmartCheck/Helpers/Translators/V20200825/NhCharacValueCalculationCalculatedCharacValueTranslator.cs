/*
 * Translates a calculated characteristic value whose Item holds one of two formula kinds, alarm or
 * numeric. The branch is chosen by the runtime type of Item, and the nested conversion is
 * delegated to the translation service. Both directions check in the same order: alarm first, then
 * numeric. Any other content ends in an exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{

	public class NhCharacValueCalculationCalculatedCharacValueTranslator :
		EntityMapperTranslator<NhCharacValueCalculationCalculatedCharacValue, CalculatedCharacteristicValueType>
	{
		protected override CalculatedCharacteristicValueType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationCalculatedCharacValue value)
		{
			try
			{
				// The pattern match is false for a null Item, so a missing Item falls through to
				// the no-choice exception below.
				if (value.Item is NhCharacValueCalculationAlarmFormula choiceItem1)
					return new CalculatedCharacteristicValueType
					{
						Item = service.Translate<AlarmFormulaType>(choiceItem1)
					};

				if (value.Item is NhCharacValueCalculationNumericFormula choiceItem2)
					return new CalculatedCharacteristicValueType
					{
						Item = service.Translate<NumericFormulaType>(choiceItem2)
					};

				// This throw is inside the try, so the catch below catches it as well. The caller
				// receives a "Cannot translate" exception whose inner exception is this "No
				// choice" one.
				throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhCharacValueCalculationCalculatedCharacValue)}");
            }
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationCalculatedCharacValue)}", ex);
			}
		}

		protected override NhCharacValueCalculationCalculatedCharacValue ServiceToBusiness(IEntityTranslatorService service, CalculatedCharacteristicValueType value)
		{
            try
            {
                // Runs the same dispatch in reverse. An AlarmFormulaType item becomes the business
                // alarm formula and a NumericFormulaType item becomes the business numeric
                // formula. Any other item, or a null one, reaches the throw below.
                if (value.Item is AlarmFormulaType choiceItem1)
                    return new NhCharacValueCalculationCalculatedCharacValue
                    {
                        Item = service.Translate<NhCharacValueCalculationAlarmFormula>(choiceItem1)
                    };

                if (value.Item is NumericFormulaType choiceItem2)
                    return new NhCharacValueCalculationCalculatedCharacValue
                    {
                        Item = service.Translate<NhCharacValueCalculationNumericFormula>(choiceItem2)
                    };

                throw new CommunicationTranslatorException($"No choice for translator: {typeof(CalculatedCharacteristicValueType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CalculatedCharacteristicValueType)}", ex);
            }
        }
	}

}
