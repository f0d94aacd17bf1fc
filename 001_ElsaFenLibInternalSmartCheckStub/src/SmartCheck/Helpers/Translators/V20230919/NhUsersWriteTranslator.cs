/*
 * Translates the users payload for writing: NhUsersReadWriteType on the business side and
 * UsersWriteType on the service side. It mirrors the read translator but leaves out the action
 * catalog, carrying only users, user groups and group-to-action maps. Each of these is translated
 * as a whole array through the IEntityTranslatorService. Errors in any nested translation are
 * wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhUsersWriteTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersWriteType>
    {
        protected override UsersWriteType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
        {
            try
            {
                // The business Actions list is never read here, so any actions on the shared
                // NhUsersReadWriteType are left out of the write payload. Each of the other lists
                // becomes a null array when it is null.
                return new UsersWriteType
                {
                    User = value.Users != null ? service.Translate<UserType[]>(value.Users.ToArray()): null,
                    UserGroup = value.UserGroups != null ? service.Translate<UserGroupType[]>(value.UserGroups.ToArray()): null,
                    UserGroupActionCatalogMap = value.UserGroupActionMaps != null ? service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()): null,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUsersReadWriteType)), e);
            }
        }

        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersWriteType value)
        {
            try
            {
                // Actions is not assigned, so it keeps whatever NhUsersReadWriteType's own
                // initialization gives it. The other three lists are never null, because a null
                // array becomes a new empty list.
                return new NhUsersReadWriteType
                {
                    Users = value.User != null ? service.Translate<NhUser[]>(value.User).ToList() : new System.Collections.Generic.List<NhUser>(),
                    UserGroups = value.UserGroup != null ? service.Translate<NhUserGroup[]>(value.UserGroup).ToList() : new System.Collections.Generic.List<NhUserGroup>(),
                    UserGroupActionMaps = value.UserGroupActionCatalogMap != null ? service.Translate<NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new System.Collections.Generic.List<NhUserGroupActionCatalogMap>()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UsersWriteType)), e);
            }
        }
    }
}
