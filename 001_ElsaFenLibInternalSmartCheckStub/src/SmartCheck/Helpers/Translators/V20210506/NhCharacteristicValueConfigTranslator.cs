/*
 * Converts a characteristic value configuration between the business entity and
 * CharacteristicValueConfigType in both directions. Guid fields become strings going out and are
 * parsed with the Guid constructor coming in, and optional Guids map to null strings. Nullable
 * dates and FixedOuterRace are paired with Specified booleans because the matching service fields
 * hold plain values. The two details objects are not copied field by field but passed to
 * service.Translate, with the target type as the generic argument. Any failure is rethrown as a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
   using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
   using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
   using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
   using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
   using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
   using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
   using System;

   public class NhCharacteristicValueConfigTranslator : EntityMapperTranslator<NhCharacteristicValueConfig, CharacteristicValueConfigType>
   {
      protected override CharacteristicValueConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfig value)
      {
         try 
         {
            // Nullable inputs follow two patterns. Optional Guids go through ?.ToString(), so an
            // absent Bearing or Device becomes a null string. Dates and FixedOuterRace are written
            // as the value or its default together with a Specified flag: a null CreateDate gives
            // CreateDate = DateTime.MinValue and CreateDateSpecified = false. AlarmConfigDetails
            // is translated only when the object is present, while
            // CharacteristicValueConfigDetails is passed to the service as it is.
            return new CharacteristicValueConfigType
            {
               Active = value.Active,
               AlarmConfigDetails = (value.AlarmConfigDetailsObject == null ? null : service.Translate<AlarmConfigDetailsXmlType>(value.AlarmConfigDetailsObject)),
               BaseUuid = value.BaseUuid.ToString(),
               Bearing = value.BearingGuid?.ToString(),
               ChangeDate = value.ChangeDate ?? default,
               ChangeDateSpecified = value.ChangeDate != null,
               ChangeUser = value.ChangeUser?.ToString(),
               CharacteristicValueConfigDetails = service.Translate<CharacteristicValueConfigDetailsXmlType>(value.CharacteristicValueConfigDetailsObject),
               CreateDate = value.CreateDate ?? default,
               CreateDateSpecified = value.CreateDate != null,
               CreateUser = value.CreateUser?.ToString(),
               CurrentUuid = value.CurrentUuid.ToString(),
               Device = value.DeviceGuid?.ToString(),
               FixedOuterRace = value.FixedOuterRace ?? default,
               FixedOuterRaceSpecified = value.FixedOuterRace != null,
               Machine = value.MachineGuid?.ToString(),
               Name = value.Name,
               Template = value.TemplateGuid?.ToString(),
               Unit = value.Unit.ToString(),
               SpeedSource = value.SpeedSourceGuid?.ToString(),
               AlarmMapFirstDimension = value.AlarmMapFirstDimensionGuid?.ToString(),
               AlarmMapSecondDimension = value.AlarmMapSecondDimensionGuid?.ToString(),
         };
         }
         catch (Exception ex) 
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueConfig)), ex);
         }
      }

      protected override NhCharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigType value)
      {
         try 
         {
            // This direction reads the Specified flags rather than the values, so
            // ChangeDateSpecified = false yields a null ChangeDate whatever ChangeDate holds.
            // BaseUuid, CurrentUuid and Unit fill non-nullable Guids and must be present and
            // parseable; the optional identifiers are checked for null first. Name goes through
            // OnTheFlyTranslator.CheckAndTranslate only in this direction, while BusinessToService
            // copies it unchanged.
            return new NhCharacteristicValueConfig
            {
               Active = value.Active,
               AlarmConfigDetailsObject = service.Translate<NhAlarmConfigDetails>(value.AlarmConfigDetails),
               BaseUuid = new System.Guid(value.BaseUuid),
               BearingGuid = (value.Bearing == null ? default(System.Guid?) : new System.Guid(value.Bearing)),
               ChangeDate = (value.ChangeDateSpecified ? new System.DateTime?(value.ChangeDate) : default(System.DateTime?)),
               ChangeUser = (value.ChangeUser == null ? default(System.Guid?) : new System.Guid(value.ChangeUser)),
               CharacteristicValueConfigDetailsObject = service.Translate<NhCharacteristicValueConfigDetails>(value.CharacteristicValueConfigDetails),
               CreateDate = (value.CreateDateSpecified ? new System.DateTime?(value.CreateDate) : default(System.DateTime?)),
               CreateUser = (value.CreateUser == null ? default(System.Guid?) : new System.Guid(value.CreateUser)),
               CurrentUuid = new System.Guid(value.CurrentUuid),
               DeviceGuid = (value.Device == null ? default(System.Guid?) : new System.Guid(value.Device)),
               FixedOuterRace = (value.FixedOuterRaceSpecified ? new System.Nullable<bool>(value.FixedOuterRace) : default(System.Nullable<bool>)),
               MachineGuid = (value.Machine == null ? default(System.Guid?) : new System.Guid(value.Machine)),
               Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
               TemplateGuid = (value.Template == null ? default(System.Guid?) : new System.Guid(value.Template)),
               Unit = new System.Guid(value.Unit),
               SpeedSourceGuid = (value.SpeedSource == null ? default(System.Guid?) : new System.Guid(value.SpeedSource)),
               AlarmMapFirstDimensionGuid = (value.AlarmMapFirstDimension == null ? default(System.Guid?) : new System.Guid(value.AlarmMapFirstDimension)),
               AlarmMapSecondDimensionGuid = (value.AlarmMapSecondDimension == null ? default(System.Guid?) : new System.Guid(value.AlarmMapSecondDimension)),
            };
         }
         catch (Exception ex) 
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigType)), ex);
         }
      }

   }
}
