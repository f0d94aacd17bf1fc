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
/// Translates the user-management write set, which carries users, groups and group-action maps but
/// no action catalog.
/// </summary>
public class NhUsersWriteTranslator :
    EntityMapperTranslator<NhUsersReadWriteType, UsersWriteType>
{
    protected override UsersWriteType BusinessToService(IEntityTranslatorService service,
        NhUsersReadWriteType value)
    {
        try
        {
            return new UsersWriteType()
            {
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
        UsersWriteType value)
    {
        try
        {
            return new NhUsersReadWriteType()
            {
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
            // The error names the write type so it can be told apart from a read-set failure.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(UsersWriteType)}", e);
        }
    }
}
}
