/*
 * Translates a users read bundle between NhUsersReadWriteType, which holds lists, and
 * UsersReadType, which holds arrays. The bundle contains action catalogs, users, groups and
 * group-to-catalog maps. Each collection is handed whole to the translator service, which converts
 * its elements. The two directions treat a missing collection differently: an outgoing null list
 * stays null, while an incoming null array becomes an empty list. Any failure, nested ones
 * included, is wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhUsersReadTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersReadType>
    {
        protected override UsersReadType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
        {
            try
            {
                // ToArray is needed because the service side holds arrays while the business side
                // holds lists. Each list is null-checked first, since calling ToArray on null
                // would throw.
                return new UsersReadType
                {
                    ActionCatalog = value.Actions != null ? service.Translate<ActionCatalogType[]>(value.Actions.ToArray()) : null,
                    User = value.Users != null ? service.Translate<UserType[]>(value.Users.ToArray()) : null,
                    UserGroup = value.UserGroups != null ? service.Translate<UserGroupType[]>(value.UserGroups.ToArray()) : null,
                    UserGroupActionCatalogMap = value.UserGroupActionMaps != null ? service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()) : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof (NhUsersReadWriteType)}", ex);
            }
        }

        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersReadType value)
        {
            try
            {
                // Example: a message with two users and no UserGroup array yields Users with two
                // entries and UserGroups as an empty list. After this method, none of the four
                // lists is null.
                return new NhUsersReadWriteType
                {
                    Actions = value.ActionCatalog != null ? service.Translate<NhActionCatalog[]>(value.ActionCatalog).ToList() : new List<NhActionCatalog>(),
                    Users = value.User != null ? service.Translate<NhUser[]>(value.User).ToList() : new List<NhUser>(),
                    UserGroups = value.UserGroup != null ? service.Translate<NhUserGroup[]>(value.UserGroup).ToList() : new List<NhUserGroup>(),
                    UserGroupActionMaps = value.UserGroupActionCatalogMap != null ? service.Translate<NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new List<NhUserGroupActionCatalogMap>()
                 };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof (UsersReadType)}", ex);
            }
        }
    }
}
