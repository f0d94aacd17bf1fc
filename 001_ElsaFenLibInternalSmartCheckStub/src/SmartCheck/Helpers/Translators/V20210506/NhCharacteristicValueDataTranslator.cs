/*
 * Converts a single characteristic value reading between the business entity and
 * CharacteristicValueDataType in both directions. Identifiers are turned into strings and back,
 * and the timestamp moves between TimeStamp and MeasurementTimeStamp. The alarm type changes
 * integer type, and the nested details object is passed to service.Translate for its own
 * conversion. Failures are rethrown as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
   using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
   using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
   using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
   using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
   using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
   using System;

   public class NhCharacteristicValueDataTranslator : EntityMapperTranslator<NhCharacteristicValueData, CharacteristicValueDataType>
   {
      protected override CharacteristicValueDataType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueData value)
      {
         try 
         {
            // AlarmType is cast to ushort here and to short on the way back. In an unchecked
            // context a business value of -1 goes out as 65535, and a service value of 65535 comes
            // back as -1, so only values from 0 to 32767 keep their value both ways.
            return new CharacteristicValueDataType
            {
               AlarmType = (ushort)value.AlarmType,
               CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
               CharacteristicValueDataDetails = service.Translate<CharacteristicValueDataDetailsXmlType>(value.CharacteristicValueDataDetailsObject),
               CurrentUuid = value.CurrentUuid.ToString(),
               JobData = value.JobDataGuid?.ToString(),
               MeasurementTimeStamp = value.TimeStamp,
               SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
               Value = value.Value,
         };
         }
         catch (Exception ex) 
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueData)), ex);
         }
      }

      protected override NhCharacteristicValueData ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataType value)
      {
         try 
         {
            // CurrentUuid must be a parseable Guid string, while a null CharacteristicValueConfig
            // or JobData gives a null Guid. The timestamp has no Specified flag and is copied as
            // it is.
            return new NhCharacteristicValueData
            {
               AlarmType = (short)value.AlarmType,
               CharacteristicValueConfigGuid = (value.CharacteristicValueConfig == null ? default(System.Guid?) : new System.Guid(value.CharacteristicValueConfig)),
               CharacteristicValueDataDetailsObject = service.Translate<NhCharacteristicValueDataDetails>(value.CharacteristicValueDataDetails),
               CurrentUuid = new System.Guid(value.CurrentUuid),
               JobDataGuid = (value.JobData == null ? default(System.Guid?) : new System.Guid(value.JobData)),
               TimeStamp = value.MeasurementTimeStamp,
               SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
               Value = value.Value,
            };
         }
         catch (Exception ex) 
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataType)), ex);
         }
      }

   }
}
