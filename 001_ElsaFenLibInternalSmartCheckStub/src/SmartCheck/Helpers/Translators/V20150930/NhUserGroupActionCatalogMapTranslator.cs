using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
  /// <summary>
  /// Синхронизирует объекты типа <see cref="NhUserGroupActionCatalogMap"/> и <see cref="UserGroupActionCatalogMapType"/>
  /// </summary>
  public class NhUserGroupActionCatalogMapTranslator : EntityMapperTranslator<NhUserGroupActionCatalogMap, UserGroupActionCatalogMapType>
  {
    /// <summary>
    ///  Точка входа преобразования Business->Service
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override UserGroupActionCatalogMapType BusinessToService(IEntityTranslatorService service, NhUserGroupActionCatalogMap value)
    {
      // Both references are rendered as strings, or null when missing, so this direction fails
      // only if the value itself is null.
      try
      {
        // The map has no identity of its own; it is defined by the pair of action catalog and user
        // group plus the Active flag.
        var result = new UserGroupActionCatalogMapType
        {
          ActionCatalog = value.ActionCatalogGuid?.ToString(),
          UserGroup = value.UserGroupGuid?.ToString(),
          Active = value.Active
        };
        return result;
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUserGroupActionCatalogMap)), e);
      }
    }

    /// <summary>
    /// Точка входа преобразования Service->Business
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override NhUserGroupActionCatalogMap ServiceToBusiness(IEntityTranslatorService service, UserGroupActionCatalogMapType value)
    {
      // A null ActionCatalog or UserGroup stays null; a malformed one throws and is wrapped as a
      // translation error for the contract type.
      try
      {
        var result = new NhUserGroupActionCatalogMap
        {
          ActionCatalogGuid = value.ActionCatalog != null ? new Guid(value.ActionCatalog) : (Guid?)null,
          UserGroupGuid = value.UserGroup != null ? new Guid(value.UserGroup) : (Guid?)null,
          Active = value.Active
        };
        return result;
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserGroupActionCatalogMapType)), e);
      }
    }
  }
}
