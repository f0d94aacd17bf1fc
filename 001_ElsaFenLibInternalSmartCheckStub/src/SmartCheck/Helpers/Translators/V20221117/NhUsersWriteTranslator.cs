/*
 * Converts the users write aggregate between NhUsersReadWriteType and UsersWriteType. It shares
 * the business type with the read translator but handles only users, groups and group-to-action
 * maps. Each collection is passed as an array to the translator service. Null business lists stay
 * null in the contract, and null contract arrays become empty lists. Failures are wrapped in
 * CommunicationTranslatorException.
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
    public class NhUsersWriteTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersWriteType> {
        /// <summary>
        /// Actions on the business object is ignored here, because the write contract is built
        /// without an action catalog.
        /// </summary>
        protected override UsersWriteType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value) {
            try {
                return new UsersWriteType() {
                    User = value.Users != null ? service.Translate<UserType[]>(value.Users.ToArray()) : null,
                    UserGroup = value.UserGroups != null ? service.Translate<UserGroupType[]>(value.UserGroups.ToArray()) : null,
                    UserGroupActionCatalogMap = value.UserGroupActionMaps != null ? service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()) : null
                };
            } catch (Exception innerException) {
                // Errors raised inside the nested per-element translations are wrapped again with
                // this aggregate's type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUsersReadWriteType)), innerException);
            }
        }

        /// <summary>
        /// Actions is not assigned, so it keeps whatever NhUsersReadWriteType initializes it to.
        /// The other three lists are never null in the result.
        /// </summary>
        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersWriteType value) {
            try {
                return new NhUsersReadWriteType() {
                    Users = value.User != null ? service.Translate<NhUser[]>(value.User).ToList() : new List<NhUser>(),
                    UserGroups = value.UserGroup != null ? service.Translate<NhUserGroup[]>(value.UserGroup).ToList() : new List<NhUserGroup>(),
                    UserGroupActionMaps = value.UserGroupActionCatalogMap != null ? service.Translate<NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new List<NhUserGroupActionCatalogMap>()
                };
            } catch (Exception innerException) {
                // The catch also covers the ToList calls on the translated arrays.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UsersWriteType)), innerException);
            }
        }
    }
}
