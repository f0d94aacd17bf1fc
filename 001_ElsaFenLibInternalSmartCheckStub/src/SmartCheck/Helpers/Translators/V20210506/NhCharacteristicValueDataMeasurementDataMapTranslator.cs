/*
 * Converts the link between a characteristic value data record and a measurement data record, held
 * as two Guids in the business entity and as two strings in the service type. Neither method uses
 * the service argument, since there is nothing nested to translate, and errors are rethrown as a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
   using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
   using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
   using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
   using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
   using System;

   public class NhCharacteristicValueDataMeasurementDataMapTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMap, CharacteristicValueDataMeasurementDataMapType>
   {
      protected override CharacteristicValueDataMeasurementDataMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMap value)
      {
         try 
         {
            // Each Guid is written with ToString() in the default hyphenated form, which the Guid
            // constructor reads back in ServiceToBusiness.
            return new CharacteristicValueDataMeasurementDataMapType
            {
               CharacteristicValueData = value.CharacteristicValueDataGuid.ToString(),
               MeasurementData = value.MeasurementDataGuid.ToString(),
            };
         }
         catch (Exception ex) 
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataMeasurementDataMap)), ex);
         }
      }

      protected override NhCharacteristicValueDataMeasurementDataMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapType value)
      {
         try 
         {
            // Both strings are required: a null or unparsable value makes the Guid constructor
            // throw, and the catch below rethrows it wrapped, with the service type in the
            // message.
            return new NhCharacteristicValueDataMeasurementDataMap
            {
               CharacteristicValueDataGuid = new System.Guid(value.CharacteristicValueData),
               MeasurementDataGuid = new System.Guid(value.MeasurementData),
            };
         }
         catch (Exception ex) 
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataMeasurementDataMapType)), ex);
         }
      }

   }
}
