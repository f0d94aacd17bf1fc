/*
 * Maps alarm formulas between the business entity and AlarmFormulaType in both directions by
 * copying MainAlarmFormula and PreAlarmFormula unchanged, with no conversion or checks, and
 * rethrows any exception as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
   using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
   using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
   using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
   using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
   using System;

   public class NhCharacValueCalculationAlarmFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationAlarmFormula, AlarmFormulaType>
   {

      protected override AlarmFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationAlarmFormula value)
      {
         try
         {
            // The service argument is not needed because nothing nested is translated, and a null
            // value fails inside the try block and so comes out as the wrapped exception.
            return new AlarmFormulaType
            {
               MainAlarmFormula = value.MainAlarmFormula,
               PreAlarmFormula = value.PreAlarmFormula,
            };
         }
         catch (Exception ex)
         {
            // The message names the source type of the direction that failed, and the original
            // exception is kept as the inner exception.
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationAlarmFormula)), ex);
         }
      }

      protected override NhCharacValueCalculationAlarmFormula ServiceToBusiness(IEntityTranslatorService service, AlarmFormulaType value)
      {
         try
         {
            return new NhCharacValueCalculationAlarmFormula
            {
               MainAlarmFormula = value.MainAlarmFormula,
               PreAlarmFormula = value.PreAlarmFormula,
            };
         }
         catch (Exception ex)
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmFormulaType)), ex);
         }
      }
   }
}
