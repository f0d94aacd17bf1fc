/*
 * Translates the user read/write container to and from the contract read type. The container holds
 * lists of action catalogs, users, user groups and group-to-action-catalog maps, and the contract
 * type has the four matching arrays. The names differ between the two sides: Actions pairs with
 * ActionCatalog, Users with User, UserGroups with UserGroup, and UserGroupActionMaps with
 * UserGroupActionCatalogMap. Each whole collection goes to the translator service, and any failure
 * is rethrown as CommunicationTranslatorException naming the source type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
  /// <summary>
  /// Синхронизирует объекты типа <see cref="NhUsersReadWriteType"/> и <see cref="UsersReadType"/>
  /// </summary>
  public class NhUsersReadTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersReadType>
  {
    /// <summary>
    ///  Точка входа преобразования Business->Service
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override UsersReadType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
    {
      try
      {
        // Each business list is checked for null first. A null list becomes a null contract array,
        // and the service is not called for it. A non-null list is copied with ToArray, because
        // the service is asked for an array type.
        return new UsersReadType
        {
          ActionCatalog = value.Actions != null
            ? service.Translate<ActionCatalogType[]>(value.Actions.ToArray())
            : null,
          User = value.Users != null
            ? service.Translate<UserType[]>(value.Users.ToArray())
            : null,
          UserGroup = value.UserGroups != null
            ? service.Translate<UserGroupType[]>(value.UserGroups.ToArray())
            : null,
          UserGroupActionCatalogMap = value.UserGroupActionMaps != null
            ? service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray())
            : null
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUsersReadWriteType)), e);
      }
    }

    /// <summary>
    /// Точка входа преобразования Service->Business
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersReadType value)
    {
      try
      {
        // In this direction a null contract array becomes an empty list, so the two directions
        // differ. For example, a container whose Users is null goes out with User null and comes
        // back with Users as an empty list.
        return new NhUsersReadWriteType
        {
          Actions = value.ActionCatalog != null
            ? service.Translate<NhBusinessEntities.BusinessEntities.NhActionCatalog[]>(value.ActionCatalog).ToList()
            : new List<NhBusinessEntities.BusinessEntities.NhActionCatalog>(),
          Users = value.User != null
            ? service.Translate<NhBusinessEntities.BusinessEntities.NhUser[]>(value.User).ToList()
            : new List<NhBusinessEntities.BusinessEntities.NhUser>(),
          UserGroups = value.UserGroup != null
            ? service.Translate<NhBusinessEntities.BusinessEntities.NhUserGroup[]>(value.UserGroup).ToList()
            : new List<NhBusinessEntities.BusinessEntities.NhUserGroup>(),
          UserGroupActionMaps = value.UserGroupActionCatalogMap != null
            ? service.Translate<NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList()
            : new List<NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap>()
        };
      }
      catch (Exception e)
      {
        // All four translations share one try block. A failure in any of them drops the whole
        // container, and the error reports only UsersReadType, with the underlying error kept as
        // the inner exception.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UsersReadType)), e);
      }
    }
  }
}
