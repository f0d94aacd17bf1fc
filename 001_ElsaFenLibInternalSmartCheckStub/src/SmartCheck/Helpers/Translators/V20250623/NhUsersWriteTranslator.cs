/*
 * Translates a users write bundle between NhUsersReadWriteType and UsersWriteType. It covers
 * users, groups and group-to-catalog maps, but not action catalogs. Each collection is translated
 * as a whole by the service. An outgoing null list stays null, and an incoming null array becomes
 * an empty list. Failures are wrapped in a CommunicationTranslatorException naming the source
 * type.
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
    public class NhUsersWriteTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersWriteType>
    {
        protected override UsersWriteType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
        {
            try
            {
                // The business object's Actions list is not read here, so any actions it holds are
                // left out of a write message. Null lists map to null arrays rather than empty
                // ones.
                return new UsersWriteType
                {
                    User = value.Users != null ? service.Translate<UserType[]>(value.Users.ToArray()) : null,
                    UserGroup = value.UserGroups != null ? service.Translate<UserGroupType[]>(value.UserGroups.ToArray()) : null,
                    UserGroupActionCatalogMap = value.UserGroupActionMaps != null
                        ? service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray())
                        : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof (NhUsersReadWriteType)}", ex);
            }
        }

        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersWriteType value)
        {
            try
            {
                // Actions is not assigned, so it keeps whatever value a new NhUsersReadWriteType
                // starts with. Users, UserGroups and UserGroupActionMaps are never null after
                // this.
                return new NhUsersReadWriteType
                {
                    Users = value.User != null ? service.Translate<NhUser[]>(value.User).ToList() : new List<NhUser>(),
                    UserGroups = value.UserGroup != null ? service.Translate<NhUserGroup[]>(value.UserGroup).ToList() : new List<NhUserGroup>(),
                    UserGroupActionMaps = value.UserGroupActionCatalogMap != null ? service.Translate<NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new List<NhUserGroupActionCatalogMap>()
                 };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof (UsersWriteType)}", ex);
            }
        }
    }
}
