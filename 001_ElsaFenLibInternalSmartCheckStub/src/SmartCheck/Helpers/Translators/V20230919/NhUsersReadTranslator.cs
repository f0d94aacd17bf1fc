/*
 * Translates the combined users payload: NhUsersReadWriteType on the business side and
 * UsersReadType on the service side. The payload bundles action catalogs, users, user groups and
 * group-to-action maps. Each of the four collections is handed whole to the
 * IEntityTranslatorService, which is asked for the matching array type; NhUserTranslator and
 * NhUserGroupTranslator cover the user and group element pairs. The two directions treat missing
 * collections differently, and failures in any nested translation are wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhUsersReadTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersReadType>
    {
        protected override UsersReadType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
        {
            try
            {
                // A null business list yields a null service array. An empty list is converted
                // with ToArray and passed to the service as an empty array.
                return new UsersReadType
                {
                    ActionCatalog = value.Actions != null ? service.Translate<ActionCatalogType[]>(value.Actions.ToArray()): null,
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

        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersReadType value)
        {
            try
            {
                // A null service array becomes a new empty list rather than null, so code
                // receiving this result can enumerate all four lists without null checks. For
                // example, a UsersReadType whose ActionCatalog is null gives Actions with Count 0.
                // Translating it back then takes the non-null branch above, not the null one.
                return new NhUsersReadWriteType
                {
                    Actions = value.ActionCatalog != null ? service.Translate<NhActionCatalog[]>(value.ActionCatalog).ToList() : new List<NhActionCatalog>(),
                    Users = value.User != null ? service.Translate<NhUser[]>(value.User).ToList() : new List<NhUser>(),
                    UserGroups = value.UserGroup != null ? service.Translate<NhUserGroup[]>(value.UserGroup).ToList() : new List<NhUserGroup>(),
                    UserGroupActionMaps = value.UserGroupActionCatalogMap != null ? service.Translate<NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new List<NhUserGroupActionCatalogMap>(),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UsersReadType)), e);
            }
        }
    }
}
