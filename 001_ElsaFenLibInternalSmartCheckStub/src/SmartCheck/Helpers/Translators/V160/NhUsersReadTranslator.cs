/*
 * Converts the users read/write container into the V160 UsersReadType and back. The container
 * holds actions, users, user groups and group-to-action-catalog maps. Each collection is handed to
 * the translator service as one array with the matching target array type. The two directions
 * treat missing collections differently: outbound, a null list stays a null array, and inbound, a
 * null array becomes an empty list. Either direction wraps failures in a
 * CommunicationTranslatorException naming its source type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhUsersReadTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersReadType>
    {
        protected override UsersReadType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
        {
            try
            {
                // Each list is checked for null before ToArray, so an absent collection is sent as
                // a null array instead of failing. Actions maps to ActionCatalog and
                // UserGroupActionMaps maps to UserGroupActionCatalogMap.
                return new UsersReadType()
                {
                    ActionCatalog = value.Actions != null
                        ? service.Translate<ActionCatalogType[]>(value.Actions.ToArray())
                        : null,
                    User = value.Users != null ? service.Translate<UserType[]>(value.Users.ToArray()) : null,
                    UserGroup = value.UserGroups != null ? service.Translate<UserGroupType[]>(value.UserGroups.ToArray()) : null,
                    UserGroupActionCatalogMap = value.UserGroupActionMaps != null
                        ? service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray())
                        : null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUsersReadWriteType)), e);
            }
        }

        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service,
            UsersReadType value)
        {
            try
            {
                // Every null array becomes a new empty list. A collection that was null on the way
                // out is therefore an empty list once read back, and a later BusinessToService
                // passes an empty array to the service instead of sending null.
                return new NhUsersReadWriteType()
                {
                    Actions =
                        value.ActionCatalog != null
                            ? service.Translate<NhActionCatalog[]>(value.ActionCatalog).ToList()
                            : new List<NhActionCatalog>(),
                    Users = value.User != null
                        ? service.Translate<NhUser[]>(value.User).ToList()
                        : new List<NhUser>(),
                    UserGroups = value.UserGroup != null
                        ? service.Translate<NhUserGroup[]>(value.UserGroup).ToList()
                        : new List<NhUserGroup>(),
                    UserGroupActionMaps =
                        value.UserGroupActionCatalogMap != null
                            ? service.Translate<NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap)
                                .ToList()
                            : new List<NhUserGroupActionCatalogMap>(),


                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UsersReadType)), e);
            }
        }
    }
}
