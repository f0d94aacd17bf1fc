/*
 * Converts the users read payload between NhUsersReadWriteType and UsersReadType. The payload
 * holds four collections: action catalog entries, users, user groups and group-to-action maps.
 * Each collection is handed to the translator service as an array, and the service maps the
 * elements for the requested array type. The user and user group mappers in this folder handle two
 * of those element types. Null handling differs by direction, and any exception is wrapped in a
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
    public class NhUsersReadTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersReadType>
    {
        protected override UsersReadType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
        {
            try
            {
                // Each list is turned into an array because the service is asked for array
                // results. A null business list stays null in the service object and never reaches
                // the service.
                UsersReadType serviceData = new UsersReadType
                {
                    ActionCatalog = value.Actions != null ? service.Translate<ActionCatalogType[]>(value.Actions.ToArray()) : null,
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

        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersReadType value)
        {
            try
            {
                // Here a null service array becomes a new empty list, so this object never holds a
                // null collection. A null list sent out therefore comes back from a round trip as
                // an empty list.
                NhUsersReadWriteType businessData = new NhUsersReadWriteType
                {
                    Actions = value.ActionCatalog != null ? service.Translate<NhActionCatalog[]>(value.ActionCatalog).ToList() : new System.Collections.Generic.List<NhActionCatalog>(),
                    Users = value.User != null ? service.Translate<NhUser[]>(value.User).ToList() : new System.Collections.Generic.List<NhUser>(),
                    UserGroups = value.UserGroup != null ? service.Translate<NhUserGroup[]>(value.UserGroup).ToList() : new System.Collections.Generic.List<NhUserGroup>(),
                    UserGroupActionMaps = value.UserGroupActionCatalogMap != null ? service.Translate<NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new System.Collections.Generic.List<NhUserGroupActionCatalogMap>(),
                };

                return businessData;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UsersReadType)), exception);
            }
        }
    }
}
