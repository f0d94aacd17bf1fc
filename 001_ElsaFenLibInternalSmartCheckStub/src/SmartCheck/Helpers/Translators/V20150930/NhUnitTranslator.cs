using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
  /// <summary>
  /// Синхронизирует объекты типа <see cref="NhBusinessEntities.BusinessEntities.NhUnit"/> и <see cref="SmartCheckV20150930.UnitType"/>
  /// </summary>
  public class NhUnitTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.NhUnit, SmartCheckV20150930.UnitType>
  {
    /// <summary>
    ///  Точка входа преобразования Business->Service
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override SmartCheckV20150930.UnitType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.NhUnit value)
    {
      // ChangeUser, CreateUser and UnitGroupGuid are null-propagated, so an absent one stays null on
      // the wire, but CurrentUuid is always written as a Guid string.
      try
      {
        // A missing date is sent as default(DateTime) with its Specified flag false, so the
        // serializer omits it; the flag, not the date value, carries the absence.
        var result = new SmartCheckV20150930.UnitType
        {
          Active = value.Active,
          ChangeDate = value.ChangeDate ?? default(DateTime),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          ChangeUser = value.ChangeUser?.ToString(),
          CreateDate = value.CreateDate ?? default(DateTime),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser?.ToString(),
          CurrentUuid = value.CurrentUuid.ToString(),
          Name = value.Name,
          ReadOnly = value.ReadOnly,
          UnitDetails = service.Translate<SmartCheckV20150930.UnitDetailsXmlType>(value.UnitDetailsObject),
          UnitGroup = value.UnitGroupGuid?.ToString()
        };
        return result;
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.NhUnit)), e);
      }
    }

    /// <summary>
    /// Точка входа преобразования Service->Business
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override NhBusinessEntities.BusinessEntities.NhUnit ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20150930.UnitType value)
    {
      // Malformed Guid text in any field throws FormatException and a null CurrentUuid throws
      // ArgumentNullException; both surface as the translation error below.
      try
      {
        // Dates are taken only when their Specified flag is set, so a default date from the wire
        // with the flag false becomes null, mirroring the outbound mapping.
        var result = new NhBusinessEntities.BusinessEntities.NhUnit
        {
          Active = value.Active,
          ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
          ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
          CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
          CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
          CurrentUuid = new Guid(value.CurrentUuid),
          Name = value.Name,
          ReadOnly = value.ReadOnly,
          UnitDetailsObject = service.Translate<NhUnitDetails>(value.UnitDetails),
          UnitGroupGuid = value.UnitGroup == null ? (Guid?)null : new Guid(value.UnitGroup)
        };
        return result;
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20150930.UnitType)), e);
      }
    }
  }
}
