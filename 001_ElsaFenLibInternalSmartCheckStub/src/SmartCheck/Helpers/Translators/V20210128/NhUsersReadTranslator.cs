using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
/// <summary>
/// Translates the full user-management read set: actions, users, groups and group-action maps.
/// </summary>
public class NhUsersReadTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersReadType>
{
    protected override UsersReadType BusinessToService(IEntityTranslatorService service,
        NhUsersReadWriteType value)
    {
        try
        {
            return new UsersReadType()
            {
                ActionCatalog = value.Actions != null ?
                    service.Translate<ActionCatalogType[]>(value.Actions.ToArray()) : null,
                User = value.Users != null ?
                    service.Translate<UserType[]>(value.Users.ToArray()) : null,
                UserGroup = value.UserGroups != null ?
                    service.Translate<UserGroupType[]>(value.UserGroups.ToArray()) : null,
                UserGroupActionCatalogMap = value.UserGroupActionMaps != null ?
                    service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()) : null
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUsersReadWriteType)}", e);
        }
    }

    protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service,
        UsersReadType value)
    {
        try
        {
            return new NhUsersReadWriteType()
            {
                Actions = value.ActionCatalog != null ?
                    new List<NhActionCatalog>(service.Translate<NhActionCatalog[]>(value.ActionCatalog)) : new List<NhActionCatalog>(),
                Users = value.User != null ?
                    new List<NhUser>(service.Translate<NhUser[]>(value.User)) : new List<NhUser>(),
                UserGroups = value.UserGroup != null ?
                    new List<NhUserGroup>(service.Translate<NhUserGroup[]>(value.UserGroup)) : new List<NhUserGroup>(),
                UserGroupActionMaps = value.UserGroupActionCatalogMap != null ?
                    new List<NhUserGroupActionCatalogMap>(service.Translate<NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap)) : new List<NhUserGroupActionCatalogMap>()
            };
        }
        catch (Exception e)
        {
            // An element that fails to translate fails the whole set; nothing is partially
            // returned.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(UsersReadType)}", e);
        }
    }
}
}
