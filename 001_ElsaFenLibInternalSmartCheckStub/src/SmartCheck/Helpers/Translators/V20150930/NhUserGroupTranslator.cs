/*
 * Maps a user group between the business entity and its contract type, in both directions. The
 * audit fields move the same way each time: nullable dates become a value and a Specified flag and
 * back again, and user references and the identifier become Guid text and back. The group's
 * GroupName is carried as the contract's Name. Each method wraps any exception in
 * CommunicationTranslatorException, which names the source type and keeps the original as the
 * inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
  /// <summary>
  /// Синхронизирует объекты типа <see cref="NhBusinessEntities.BusinessEntities.NhUserGroup"/> и <see cref="UserGroupType"/>
  /// </summary>
  public class NhUserGroupTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.NhUserGroup, UserGroupType>
  {
    /// <summary>
    ///  Точка входа преобразования Business->Service
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override UserGroupType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.NhUserGroup value)
    {
      try
      {
        // A null ChangeUser or CreateUser stays null through the ?. operator. CurrentUuid is
        // converted with a plain ToString call.
        var result = new UserGroupType
        {
          ChangeDate = value.ChangeDate ?? default(DateTime),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          ChangeUser = value.ChangeUser?.ToString(),
          CreateDate = value.CreateDate ?? default(DateTime),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser?.ToString(),
          CurrentUuid = value.CurrentUuid.ToString(),
          Name = value.GroupName
        };
        return result;
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.NhUserGroup)), e);
      }
    }

    /// <summary>
    /// Точка входа преобразования Service->Business
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override NhBusinessEntities.BusinessEntities.NhUserGroup ServiceToBusiness(IEntityTranslatorService service, UserGroupType value)
    {
      try
      {
        // Only a null user string counts as absent. Any other user string must be valid Guid text,
        // or new Guid throws FormatException. A null CurrentUuid throws ArgumentNullException.
        // Both are wrapped below.
        var result = new NhBusinessEntities.BusinessEntities.NhUserGroup
        {
          ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
          ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
          CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
          CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
          CurrentUuid = new Guid(value.CurrentUuid),
          GroupName = value.Name
        };
        return result;
      }
      catch (Exception e)
      {
        // The message is "Cannot translate" followed by the type's full name, as string.Format
        // gets it from Type.ToString.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserGroupType)), e);
      }
    }
  }
}
