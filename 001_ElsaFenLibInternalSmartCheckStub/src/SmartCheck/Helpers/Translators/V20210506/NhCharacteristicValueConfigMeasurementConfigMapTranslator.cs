/*
 * Converts the link between a characteristic value configuration and a measurement configuration.
 * The business side holds this link as two Guids and an Active flag, and the service side holds it
 * as two strings and the same flag. Going out, each Guid is written with ToString(); coming in,
 * each string is parsed back with the Guid constructor. A failure in either direction is rethrown
 * as a CommunicationTranslatorException, with the original exception as its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
   using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
   using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
   using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
   using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
   using System;

   public class NhCharacteristicValueConfigMeasurementConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigMeasurementConfigMap, CharacteristicValueConfigMeasurementConfigMapType>
   {
      protected override CharacteristicValueConfigMeasurementConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigMeasurementConfigMap value)
      {
         try 
         {
            // ToString() writes the default hyphenated 36-character form, which the Guid
            // constructor in ServiceToBusiness parses back to the same value.
            return new CharacteristicValueConfigMeasurementConfigMapType
            {
               Active = value.Active,
               CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
               MeasurementConfig = value.MeasurementConfigGuid.ToString(),
            };
         }
         catch (Exception ex) 
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueConfigMeasurementConfigMap)), ex);
         }
      }

      protected override NhCharacteristicValueConfigMeasurementConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigMeasurementConfigMapType value)
      {
         try 
         {
            // Both identifiers are required: a null string or one the Guid constructor cannot
            // parse throws, and the catch below wraps that with the service type in its message.
            return new NhCharacteristicValueConfigMeasurementConfigMap
            {
               Active = value.Active,
               CharacteristicValueConfigGuid = new System.Guid(value.CharacteristicValueConfig),
               MeasurementConfigGuid = new System.Guid(value.MeasurementConfig),
            };
         }
         catch (Exception ex) 
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigMeasurementConfigMapType)), ex);
         }
      }

   }
}
