/*
 * Converts characteristic value configurations in both directions between
 * NhCharacteristicValueConfig and the SmartCheck V100 CharacteristicValueConfigType. Scalar fields
 * follow the same conventions as the bearing translator: GUIDs as strings, optional links as null,
 * and nullable values split into a value plus a Specified flag. The nested alarm and detail
 * objects are not mapped here but handed back to the IEntityTranslatorService. Either direction
 * can only succeed if that service can translate those nested types. Failures are wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using BearingCacheType = ElsaFen.LibInternal.Communication.SmartCheckV100.BearingCacheType;
using CharacteristicValueConfigType = ElsaFen.LibInternal.Communication.SmartCheckV100.CharacteristicValueConfigType;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
  public class NhCharacteristicValueConfigTranslator : EntityMapperTranslator<NhCharacteristicValueConfig, CharacteristicValueConfigType>
  {
    /// <summary>
    /// AlarmConfigDetailsObject is translated only when present and is otherwise left null.
    /// CharacteristicValueConfigDetailsObject is passed to the service without that check.
    /// FixedOuterRace follows the same pattern as the dates: a null value goes out as false with
    /// FixedOuterRaceSpecified false, while a stored false goes out as false with the flag true.
    /// Only the flag tells those two cases apart.
    /// </summary>
    protected override CharacteristicValueConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfig value)
    {
      try
      {
        // Simple properties
        var r = new CharacteristicValueConfigType
        {
          Active = value.Active,
          AlarmConfigDetails = (value.AlarmConfigDetailsObject != null)
            ? service.Translate<AlarmConfigDetailsXmlType>(value.AlarmConfigDetailsObject)
            : null,
          BaseUuid = value.BaseUuid.ToString(),
          Bearing = value.BearingGuid?.ToString(),
          ChangeDate = value.ChangeDate ?? default(DateTime),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          ChangeUser = value.ChangeUser?.ToString(),
          CharacteristicValueConfigDetails = service.Translate<CharacteristicValueConfigDetailsXmlType>(value.CharacteristicValueConfigDetailsObject),
          CreateDate = value.CreateDate ?? default(DateTime),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser?.ToString(),
          CurrentUuid = value.CurrentUuid.ToString(),
          Device = value.DeviceGuid?.ToString(),
          FixedOuterRace = value.FixedOuterRace ?? default(bool),
          FixedOuterRaceSpecified = value.FixedOuterRace != null,
          Machine = value.MachineGuid?.ToString(),
          Name = value.Name,
          Template = value.TemplateGuid?.ToString(),
          Unit = value.Unit.ToString(),
          SpeedSource = value.SpeedSourceGuid?.ToString(),
          AlarmMapFirstDimension = value.AlarmMapFirstDimensionGuid?.ToString(),
          AlarmMapSecondDimension = value.AlarmMapSecondDimensionGuid?.ToString()
        };

        return r;
      }
      catch (Exception e)
      {
        // Failures from the nested service translations are wrapped here as well as those from the
        // simple mappings, with the cause kept as the inner exception.
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfig)}", e);
      }
    }

    /// <summary>
    /// Unit is parsed without a null check, so a null string throws and surfaces as a
    /// translation error. The optional links, Device among them, become null GUIDs instead.
    /// </summary>
    protected override NhCharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigType value)
    {
      // Name is passed through OnTheFlyTranslator.CheckAndTranslate in this direction, whereas
      // BusinessToService copies it unchanged, so Name is not a plain copy on the way in. Both
      // nested objects are handed to the service with no null check of their own here.
      try
      {
        // Simple properties
        var r = new NhCharacteristicValueConfig
        {
          Active = value.Active,
          AlarmConfigDetailsObject = service.Translate<NhAlarmConfigDetails>(value.AlarmConfigDetails),
          BaseUuid = new Guid(value.BaseUuid),
          BearingGuid = ((value.Bearing != null) ? new Guid(value.Bearing) : (Guid?)null),
          ChangeDate = (value.ChangeDateSpecified) ? value.ChangeDate : (DateTime?)null,
          ChangeUser = (value.ChangeUser != null) ? new Guid(value.ChangeUser) : (Guid?)null,
          CharacteristicValueConfigDetailsObject = service.Translate<NhCharacteristicValueConfigDetails>(value.CharacteristicValueConfigDetails),
          CreateDate = (value.CreateDateSpecified) ? value.CreateDate : (DateTime?)null,
          CreateUser = (value.CreateUser != null) ? new Guid(value.CreateUser) : (Guid?)null,
          CurrentUuid = new Guid(value.CurrentUuid),
          DeviceGuid = (value.Device != null) ? new Guid(value.Device) : (Guid?)null,
          FixedOuterRace = (value.FixedOuterRaceSpecified) ? value.FixedOuterRace : (bool?)null,
          MachineGuid = ((value.Machine != null) ? new Guid(value.Machine) : (Guid?)null),
          Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
          TemplateGuid = (value.Template != null) ? new Guid(value.Template) : (Guid?)null,
          Unit = new Guid(value.Unit),
          SpeedSourceGuid = (value.SpeedSource != null) ? new Guid(value.SpeedSource) : (Guid?)null,
          AlarmMapFirstDimensionGuid = (value.AlarmMapFirstDimension != null) ? new Guid(value.AlarmMapFirstDimension) : (Guid?)null,
          AlarmMapSecondDimensionGuid = (value.AlarmMapSecondDimension != null) ? new Guid(value.AlarmMapSecondDimension) : (Guid?)null
        };

        return r;
      }
      catch (Exception e)
      {
        // An exception from a nested service translation or from a Guid parse ends up here and is
        // wrapped, with the service type named in the message.
        throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigType)}", e);
      }
    }
  }
}
