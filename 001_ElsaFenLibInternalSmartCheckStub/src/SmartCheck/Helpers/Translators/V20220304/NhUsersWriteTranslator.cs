/*
 * Converts the users write payload between NhUsersReadWriteType and UsersWriteType, covering
 * users, user groups and group-to-action maps. It follows the read payload mapper, but has no
 * action catalog: Actions on the business object is neither sent nor assigned when reading back.
 * Collections go through the translator service as arrays, and any exception is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using System.Linq;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUsersWriteTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersWriteType>
    {
        protected override UsersWriteType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
        {
            try
            {
                // A null business list is passed on as null and never reaches the service. A list
                // that is present is converted to an array first, because the service is asked for
                // an array type.
                UsersWriteType serviceData = new UsersWriteType
                {
                    User = value.Users != null ? service.Translate<UserType[]>(value.Users.ToArray()) : null,
                    UserGroup = value.UserGroups != null ? service.Translate<UserGroupType[]>(value.UserGroups.ToArray()) : null,
                    UserGroupActionCatalogMap = value.UserGroupActionMaps != null ? service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()) : null,
                };

                return serviceData;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUsersReadWriteType)), exception);
            }
        }

        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersWriteType value)
        {
            try
            {
                // Each missing service array becomes a new empty list, so sending null Users and
                // reading them back gives an empty Users list. Actions is not assigned here.
                NhUsersReadWriteType businessData = new NhUsersReadWriteType
                {
                    Users = value.User != null ? service.Translate<NhUser[]>(value.User).ToList() : new System.Collections.Generic.List<NhUser>(),
                    UserGroups = value.UserGroup != null ? service.Translate<NhUserGroup[]>(value.UserGroup).ToList() : new System.Collections.Generic.List<NhUserGroup>(),
                    UserGroupActionMaps = value.UserGroupActionCatalogMap != null ? service.Translate<NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new System.Collections.Generic.List<NhUserGroupActionCatalogMap>(),
                };

                return businessData;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UsersWriteType)), exception);
            }
        }
    }
}
