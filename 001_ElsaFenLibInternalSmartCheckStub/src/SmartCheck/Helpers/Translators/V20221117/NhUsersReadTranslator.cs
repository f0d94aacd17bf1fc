/*
 * Converts the users read aggregate, which holds actions, users, groups and group-to-action maps,
 * between NhUsersReadWriteType and UsersReadType. Each collection is handed as an array to the
 * translator service, so every element goes through the translator registered for its type. The
 * two directions treat missing collections differently. A null business list stays null in the
 * contract, while a null contract array becomes an empty business list. Any failure, including one
 * from a nested Translate call, is wrapped with the aggregate's type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117 {
    public class NhUsersReadTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersReadType> {
        protected override UsersReadType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value) {
            try {
                // Lists are turned into arrays because the contract fields are arrays. A null list
                // is sent as null, not as an empty array.
                return new UsersReadType() {
                    ActionCatalog = value.Actions != null ? service.Translate<ActionCatalogType[]>(value.Actions.ToArray()) : null,
                    User = value.Users != null ? service.Translate<UserType[]>(value.Users.ToArray()) : null,
                    UserGroup = value.UserGroups != null ? service.Translate<UserGroupType[]>(value.UserGroups.ToArray()) : null,
                    UserGroupActionCatalogMap = value.UserGroupActionMaps != null ? service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()) : null
                };
            } catch (Exception innerException) {
                // Exceptions thrown by the nested Translate calls are also caught and wrapped
                // here. The original error therefore sits in the inner exception chain.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUsersReadWriteType)), innerException);
            }
        }

        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersReadType value) {
            try {
                // Null contract arrays become empty lists. Code that reads the business result can
                // iterate over every collection without a null check. For example, a contract with
                // only User set gives empty Actions, UserGroups and UserGroupActionMaps.
                return new NhUsersReadWriteType() {
                    Actions = value.ActionCatalog != null ? service.Translate<NhActionCatalog[]>(value.ActionCatalog).ToList() : new List<NhActionCatalog>(),
                    Users = value.User != null ? service.Translate<NhUser[]>(value.User).ToList() : new List<NhUser>(),
                    UserGroups = value.UserGroup != null ? service.Translate<NhUserGroup[]>(value.UserGroup).ToList() : new List<NhUserGroup>(),
                    UserGroupActionMaps = value.UserGroupActionCatalogMap != null ? service.Translate<NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new List<NhUserGroupActionCatalogMap>()
                };
            } catch (Exception innerException) {
                // The catch also covers the ToList calls on the translated arrays.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UsersReadType)), innerException);
            }
        }
    }
}
