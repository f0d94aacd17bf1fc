/*
 * Translates a calculated characteristic value between business and V160 service forms, where Item
 * holds either an alarm formula or a numeric formula. Each direction tests the runtime type of
 * Item, builds a new wrapper whose Item is translated through the translator service into the
 * matching target type, and returns at once. An Item of any other type, or a null Item, reaches a
 * no-choice exception that the catch rewraps. Callers therefore get a Cannot translate exception
 * whose InnerException carries the no-choice message.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;

#nullable enable
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhCharacValueCalculationCalculatedCharacValueTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue, CalculatedCharacteristicValueType>
  {
    protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.CalculatedCharacteristicValueType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue value)
    {
      try
      {
        // Each branch returns its own wrapper, so the no-choice throw after them runs only when
        // neither formula type matched.
        if (value.Item is ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationAlarmFormula)
          return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.CalculatedCharacteristicValueType()
          {
            Item = service.Translate<AlarmFormulaType>(value.Item)
          };
        if (value.Item is ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationNumericFormula)
          return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.CalculatedCharacteristicValueType()
          {
            Item = service.Translate<NumericFormulaType>(value.Item)
          };
        // This throw sits inside the try, so it is caught and wrapped again below rather than
        // reaching the caller directly.
        throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", (object) typeof (ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue)));
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue)), ex);
      }
    }

    protected override ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.CalculatedCharacteristicValueType value)
    {
      try
      {
        // The service-side formula types choose the business formula type to request, mirroring
        // the checks in BusinessToService.
        if (value.Item is AlarmFormulaType)
          return new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue()
          {
            Item = (object) service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationAlarmFormula>(value.Item)
          };
        if (value.Item is NumericFormulaType)
          return new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue()
          {
            Item = (object) service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationNumericFormula>(value.Item)
          };
        // As in the other direction, this ends up as the InnerException of the Cannot translate
        // exception.
        throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", (object) typeof (ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.CalculatedCharacteristicValueType)));
      }
      catch (Exception ex)
      {
        // Errors from the nested formula translation are wrapped here too, naming this wrapper
        // type rather than the formula type.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.CalculatedCharacteristicValueType)), ex);
      }
    }
  }
}
