/*
 * Maps a unit type between the business entity and its contract counterpart, in both directions.
 * Scalar fields are copied as they are. Nullable dates are split into a value and a Specified flag
 * on the way out, and joined again on the way in. User references and the identifier travel as
 * Guid text. The nested details object goes to the translator service, with the target type as the
 * type argument. Both methods catch every exception and rethrow it as
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
  /// <summary>
  /// Синхронизирует объекты типа <see cref="NhBusinessEntities.BusinessEntities.NhUnitType"/> и <see cref="UnitTypeType"/>
  /// </summary>
  public class NhUnitTypeTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.NhUnitType, UnitTypeType>
  {
    /// <summary>
    ///  Точка входа преобразования Business->Service
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override UnitTypeType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.NhUnitType value)
    {
      try
      {
        // A missing ChangeDate or CreateDate becomes default(DateTime), which is 0001-01-01, and
        // its Specified flag is set to false. The flag, not the date, tells the reader whether a
        // value existed.
        var result = new UnitTypeType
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
          UnitTypeDetails = service.Translate<UnitTypeDetailsXmlType>(value.UnitTypeDetailsObject)
        };
        return result;
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.NhUnitType)), e);
      }
    }

    /// <summary>
    /// Точка входа преобразования Service->Business
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override NhBusinessEntities.BusinessEntities.NhUnitType ServiceToBusiness(IEntityTranslatorService service, UnitTypeType value)
    {
      try
      {
        // A date is restored only when its Specified flag is true. For example, ChangeDate
        // 0001-01-01 with ChangeDateSpecified false comes back as null, which matches what
        // BusinessToService produced from a null date. A null CurrentUuid or any malformed Guid
        // text throws, and the exception is wrapped below.
        var result = new NhBusinessEntities.BusinessEntities.NhUnitType
        {
          Active = value.Active,
          ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
          ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
          CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
          CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
          CurrentUuid = new Guid(value.CurrentUuid),
          ReadOnly = value.ReadOnly,
          Name = value.Name,
          UnitTypeDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitTypeDetails>(value.UnitTypeDetails)
        };
        return result;
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitTypeType)), e);
      }
    }
  }
}
